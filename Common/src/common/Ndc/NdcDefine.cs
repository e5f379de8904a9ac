/*
 * Defines the packed binary layout of a block-structured data file and the tables that choose a
 * layout by file version. Each block has a 2-byte flag, a 2-byte record count, a validity bitmap,
 * a payload of fixed-size records and a trailing 4-byte dwCrcPwd word. Blocks are either 512
 * bytes, with a one-byte map and 503 payload bytes, or 4096 bytes, with a 128-byte map and 3960
 * payload bytes. NdcDataSize picks the record struct for a version and data kind and returns its
 * packed size. Dividing the payload by that size, as DataCountEachBlock does, gives the record
 * counts the block structs hard-code, and SetMap and IsMapValid mark or test each slot.
 * DfDataValueType numbers every column a record can expose, and Text and TextToValueType map those
 * numbers to and from display strings read from Resource.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using static Common.Weltaren.WeltarenFile;

namespace Common.Ndc
{
    using Resource = Common.Resource.Resource;

    /// <summary>
    /// Holds only constants, nested layouts and static members; it has no instance fields, so
    /// nothing here depends on an object of this class.
    /// </summary>
    public class NdcDefine
    {
        /// <summary>
        /// Packed header size for 512-byte-block files. NdcHead adds up to exactly this:
        /// 2+2+4+4+1+160+4+4+1+100+16+210+4 = 512. NdcAuxIndexHead and NdcAuxIndex are also 512
        /// bytes each.
        /// </summary>
        public const int NDC_HEAD_LEN = 512;
        public const int NDC_ONE_BLOCK_SIZE = 512;
        /// <summary>
        /// Payload left in a 512-byte block after wFlag (2), wDataCount (2), a one-byte map and
        /// dwCrcPwd (4): 512-2-2-1-4 = 503. The 512-byte block structs fill exactly these 503
        /// bytes. For example, NdcDataV1 holds 6 DFDATA_V1 records of 83 bytes (498) plus 5
        /// reserved bytes.
        /// </summary>
        public const int NDC_DATA_SIZE_IN_BLOCK = (NDC_ONE_BLOCK_SIZE - 2 - 2 - 1 - 4);

        /// <summary>
        /// Byte length of NdcAuxIndex.szFileName. With wFlag and 10 reserved bytes, each index
        /// entry is 2+500+10 = 512 bytes, one small block.
        /// </summary>
        public const int NDC_AUX_FILE_NAME_LEN = 500;

        /// <summary>
        /// Equals the SizeConst of btAuxPathIndex in NdcAuxIndexHead. With wFlag, wVersion and 260
        /// reserved bytes, that header totals 2+2+248+260 = 512.
        /// </summary>
        public const int NDC_AUX_COUNT = 248;

        /// <summary>
        /// Header length for 4096-byte-block files. NdcHeadPlus begins with the same 512 bytes that
        /// NdcHead lays out, so its leading fields keep their offsets.
        /// </summary>
        public const int NDC_HEAD_LEN_PLUS = 4096;
        public const int NDC_ONE_BLOCK_SIZE_PLUS = 4096;
        /// <summary>
        /// Payload of a 4096-byte block: 4096 minus wFlag (2), wDataCount (2), a 128-byte map
        /// (MAP_LEN) and dwCrcPwd (4) = 3960. The typed 4096-byte blocks divide this among their
        /// records and reserve bytes. For example, NdcData holds 495 DFDATA records of 8 bytes,
        /// with nothing left over.
        /// </summary>
        public const int NDC_DATA_SIZE_IN_BLOCK_PLUS = (NDC_ONE_BLOCK_SIZE_PLUS - 2 - 2 - 128 - 4);


        /// <summary>
        /// Bytes in the validity bitmap of a 4096-byte block. At 8 bits per byte it marks 128*8 =
        /// 1024 slots, the same number as NDC_MAC_COUNT_EACH_BLOCK. SetMap and IsMapValid refuse
        /// any index whose byte position reaches this length.
        /// </summary>
        public const int MAP_LEN = 128;

        /// <summary>
        /// Cap that DataCountEachBlock applies on the 4096-byte path, so a block never holds more
        /// records than its 1024-bit map can mark.
        /// </summary>
        public const int NDC_MAC_COUNT_EACH_BLOCK = 1024;

        /// <summary>
        /// Length of StepIDs in StepDFDATA and StepDFDATA16. Each entry is 4 bytes, so the array
        /// takes 20 bytes of every step record.
        /// </summary>
        public const int MAX_SUB_STEP_COUNT = 5;
        /// <summary>
        /// Length of the LogValue float arrays in LogDFDATA_V6 and LogDFDATA_V17: 5 floats, 20
        /// bytes per log record.
        /// </summary>
        public const int MAX_LOG_VALUE_COUNT = 5;
        /// <summary>
        /// SizeConst of the raw byte arrays in DFDATADBC_V2 and DFDATADBC_V5. The V9, V12 and V16
        /// variants declare their own lengths of 83, 70 and 85.
        /// </summary>
        public const int MAX_GARRAVEX_VALUE_COUNT = 82;

        /// <summary>
        /// Numerically equal to the 300-entry CustomItems array in NdcHeadPlus.
        /// </summary>
        public const int MAX_9SDF_PARAM_COUNT = 300;

        /// <summary>
        /// Byte offsets of the fixed fields of a 9S record. The gap between consecutive offsets
        /// bounds each field's width. Step type at 4 and sequence ID at 8 leave 4 bytes for step
        /// type, and the flow timer at 12 and current at 20 leave it 8 bytes. Current, voltage,
        /// capacity and energy get 4 bytes each before the fixed part ends at DF_CONST_LEN_9S = 36.
        /// </summary>
        public const int DF_STEP_ID_POS_9S = 3;
        public const int DF_STEP_TYPE_POS_9S = 4;
        public const int DF_SEQ_ID_POS_9S = 8;
        public const int DF_FLOW_TIMER_POS_9S = 12;
        public const int DF_CURR_POS_9S = 20;
        public const int DF_VOLT_POS_9S = 24;
        public const int DF_CAP_POS_9S = 28;
        public const int DF_ENG_POS_9S = 32;
        public const int DF_CONST_LEN_9S = 36;

        #region 帧类型

        /// <summary>
        /// Block flags come in head/data pairs with explicit numbers, from MAIN_HEAD 1 / MAIN_DF 2
        /// up to MAIN_DF_RUN_HEAD 18 / MAIN_DF_RUN_INFO 19. Because every member is numbered
        /// explicitly, reordering the list changes nothing. A new member must still avoid a number
        /// already used, unless it is meant as another alias.
        /// </summary>
        public enum NdcFlag
        {
            MAIN_HEAD = 1,
            MAIN_DF = 2,
            AUX_INDEX_HEAD = 3,
            AUX_INDEX_DATA = 4,
            AUX_HEAD = 5,//兼容早期Zwj文件
            AUX_DF = 6,//兼容早期Zwj文件
            CAP_STEP_HEAD = 7,
            CAP_STEP_DATA = 8,
            LOG_HEAD = 9,
            LOG_DATA = 10,
            SUB_MAIN_HEAD = 11,
            SUB_AUX_HEAD = 12,
            SUB_CAP_STEP_HEAD = 13,
            SUB_LOG_HEAD = 14,
            GARRAVEX_DF = 15,
            //ES数据存储相关类型
            ES_HEAD = 16,
            ES_DATA = 17,

            MAIN_DF_RUN_HEAD = 18,
            MAIN_DF_RUN_INFO = 19,
            /// <summary>
            /// These aliases reuse existing numbers, so a flag read as 5 compares equal to
            /// AUX_HEAD, AUX_DATA, FLAG_AUX and pttAux alike. On a value with several names,
            /// Enum.ToString may return any one of them, so code should compare values rather than
            /// names.
            /// </summary>
            AUX_DATA = AUX_HEAD, ES = ES_HEAD, RUN_INFO = MAIN_DF_RUN_HEAD,
            FLAG_Def = MAIN_HEAD, FLAG_MAIN = MAIN_HEAD, FLAG_AUX_INDEX = AUX_INDEX_HEAD, FLAG_AUX = AUX_HEAD, FLAG_STEP_LAYER = CAP_STEP_HEAD, FLAG_Step_Lay = CAP_STEP_HEAD,
            FLAG_LOG = LOG_HEAD, FLAG_RUN_INFO = MAIN_DF_RUN_HEAD, FLAG_Run_Info = MAIN_DF_RUN_HEAD, FLAG_EIS_DATA = ES_HEAD,
            pttTest = CAP_STEP_HEAD, pttData = MAIN_HEAD, pttAux = AUX_HEAD, pttLog = LOG_HEAD, pttRunInfo = MAIN_DF_RUN_HEAD,
        }
        /// <summary>
        /// 写入的数据块标记 (wFlag)
        /// </summary>
        public enum Flag
        {
            /// <summary>
            /// Each layer maps to the data half of an NdcFlag pair: DataLayer is 2, AuxLayer 6,
            /// StepLayer 8, LogLayer 10 and RunInfoLayer 19. A block written for a layer therefore
            /// carries the same number as the matching NdcFlag member.
            /// </summary>
            DataLayer = NdcFlag.MAIN_DF,
            AuxLayer = NdcFlag.AUX_DF,
            StepLayer = NdcFlag.CAP_STEP_DATA,
            LogLayer = NdcFlag.LOG_DATA,
            RunInfoLayer = NdcFlag.MAIN_DF_RUN_INFO,
        }
        /// <summary>
        /// 记录的数据标志: 主通道数据、GARRAVEX数据、SMBUS数据
        /// </summary>
        public enum DfDataType
        {
            Main = 0x55,
            GARRAVEX = 0x73,
            Smbus = 0x75,
        }
        #endregion

        #region 版本
        /// <summary>
        /// File versions. V1 through V17 are the numbered layouts that the predicates and
        /// NdcDataSize test. Many aliases share those numbers, for example Ver_8_0 and NDC_V5 are
        /// both 5. Values such as NDC_V18, NDC_V24, V_BTS82 and NDC1011 are accepted by none of the
        /// predicates below and reach the default branch of NdcDataSize.
        /// </summary>
        public enum NdcVer
        {
            Undefine = 0,
            V1 = 1,
            V2 = 2,
            V3 = 3,
            V4 = 4,
            V5 = 5,                 //50A //搁置计时//明确增加气压
            V6 = 6,                 //半包通信协议中的数据版本
            V7 = 7,                 //扩展附属数据，带自定义通道号
            V8 = 8,                 //做支持20000A的云平台
            V9 = 9,                 //100A扩流                               
            V10 = 10,
            V11 = 11,               //有精确到毫秒的绝对时间
            V12 = 12,               //支持计量的版本
            V13 = 13,               //临时处理支持计量的版本
            V14 = 14,               //支持计量的数据头
            V15 = 15,               //支持9S的版本
            V16 = 16,               //支持激光器电源
            V17 = 17,               //支持计量的数据头
            Ver5 = V5, Ver13 = V13, Ver_8_0 = V5,
            Ver1 = V1, Ver2 = V2, Ver6 = V6, Ver7 = V7, Ver8 = V8, Ver9 = V9, Ver11 = V11, Ver12 = V12, Ver14 = V14, Ver15 = V15, Ver16 = V16, Ver17 = V17,
            NdcVer2 = V2, NdcVer5 = V5, NdcVer11 = V11, NdcVer12 = V12, NdcVer13 = V13, NdcVer14 = V14,
            NDC_V5 = V5, NDC_V7 = V7, NDC_V9 = V9, NDC_V11 = V11, NDC_V18 = 18, NDC_V20 = 20, NDC_V22 = 22, NDC_V24 = 24,
            Series15 = V15, Series18 = NDC_V18, Series22 = NDC_V22, Series25 = 25,
            V_BTS82 = 82, V_BTS85 = 85,
            NDC1011 = 1011, NDC1012 = 1012, NDC1013 = 1013,
        }

        /// <summary>
        /// 判断是否为4096字节块的版本
        /// </summary>
        public static bool IsPlus(NdcVer ver)
        {
            // True for V6, V8, V12, V14 and V17 only. Every other version, V5 included, returns
            // false.
            return ver == NdcVer.V6 || ver == NdcVer.V8 || ver == NdcVer.V12
                || ver == NdcVer.V14 || ver == NdcVer.V17;
        }

        /// <summary>
        /// 判断是否支持生产实打实拔
        /// </summary>
        public static bool IsExtract(NdcVer ver)
        {
            // Eight versions qualify: V8, V9, V11, V12, V13, V14, V16 and V17. V6 and V15 do not.
            return ver == NdcVer.V8 || ver == NdcVer.V9 || ver == NdcVer.V11
                || ver == NdcVer.V12 || ver == NdcVer.V13
                || ver == NdcVer.V14 || ver == NdcVer.V16 || ver == NdcVer.V17;
        }
        /// <summary>
        /// 判断Log是否支持LogIndex
        /// </summary>
        /// <param name="ver"></param>
        /// <returns></returns>
        public static bool HasLogIndex(NdcVer ver)
        {
            // Nine versions qualify: V6, V8, V9, V11 through V14, V16 and V17. This is the same
            // set HasEs accepts, so editing one list without the other makes the two features
            // diverge.
            return ver == NdcVer.V6 || ver == NdcVer.V8
                || ver == NdcVer.V9 || ver == NdcVer.V11 || ver == NdcVer.V12
                || ver == NdcVer.V13 || ver == NdcVer.V14 || ver == NdcVer.V16 || ver == NdcVer.V17;
        }
        /// <summary>
        /// Only V15. NdcDataSize also handles V15 apart from the rest: it sizes log records only
        /// and returns 0 for every other kind.
        /// </summary>
        public static bool Is9s(NdcVer ver)
        {
            return ver == NdcVer.V15;
        }

        /// <summary>
        /// Accepts fourteen values: V1, V2 and V5 through V17 except V10. Undefine, V3, V4, V10 and
        /// every number above 17 return false.
        /// </summary>
        public static bool IsValidNdcVer(NdcVer ver)
        {
            return ver == NdcVer.V1 || ver == NdcVer.V2
                 || ver == NdcVer.V5 || ver == NdcVer.V6
                 || ver == NdcVer.V7 || ver == NdcVer.V8
                 || ver == NdcVer.V9 || ver == NdcVer.V11
                 || ver == NdcVer.V12 || ver == NdcVer.V13
                 || ver == NdcVer.V14 || ver == NdcVer.V15 || ver == NdcVer.V16 || ver == NdcVer.V17;
        }
        /// <summary>
        /// V7, V9, V11, V13 and V16. None of these are in the IsPlus set, which is V6, V8, V12, V14
        /// and V17.
        /// </summary>
        public static bool IsCustomAux(NdcVer ver)
        {
            return ver == NdcVer.V7 || ver == NdcVer.V9 || ver == NdcVer.V11
                 || ver == NdcVer.V13 || ver == NdcVer.V16;
        }

        /// <summary>
        /// Returns the shared static arrays behind All79DataType and All84DataType, not copies, so
        /// writing into the result changes it for every later caller. V1, V2, V5, V7, V9, V11 and
        /// V13 get the 19-column list. V16 gets the same list plus ATimeMs. Every other version
        /// gets a fresh empty array, never null.
        /// </summary>
        public static NdcDefine.DfDataValueType[] GetAllDataType(NdcVer ver)
        {
            if (ver == NdcVer.V1 || ver == NdcVer.V2 || ver == NdcVer.V5 ||
                ver == NdcVer.V7 || ver == NdcVer.V9 || ver == NdcVer.V11
                 || ver == NdcVer.V13)
            {
                return All79DataType;
            }
            if (ver == NdcVer.V16)
            {
                return All84DataType;
            }
            return new NdcDefine.DfDataValueType[0];
        }

        /// <summary>
        /// 判断是否支持ES
        /// </summary>
        /// <param name="ver"></param>
        /// <returns></returns>
        public static bool HasEs(NdcVer ver)
        {
            // Same nine versions as HasLogIndex.
            return ver == NdcVer.V6 || ver == NdcVer.V8 || ver == NdcVer.V9 || ver == NdcVer.V11
                || ver == NdcVer.V12 || ver == NdcVer.V13 || ver == NdcVer.V14 || ver == NdcVer.V16 || ver == NdcVer.V17;
        }

        /// <summary>
        /// 判断df是否有Ms级数据
        /// </summary>
        /// <param name="ver"></param>
        /// <returns></returns>
        public static bool HasMs(NdcVer ver)
        {
            // V11 through V14, V16 and V17. For exactly these versions, NdcDataSize sizes run-info
            // records with a struct that ends its time data with a 2-byte wATimeMS: DFDATARunInfo,
            // DFDATARunInfo13 or DFDATARunInfo16. V8 and V9 use DFDATARunInfo_V8 and
            // DFDATARunInfo_V9, which have no such field.
            return ver == NdcVer.V11 || ver == NdcVer.V12 || ver == NdcVer.V13 ||
                    ver == NdcVer.V14 || ver == NdcVer.V16 || ver == NdcVer.V17;
        }
        #endregion

        #region 数据帧定义
        //自定义的时间类型
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ATime_t
        {
            /// <summary>
            /// With Pack = 1 the struct is 7 bytes, a 2-byte year followed by five single bytes
            /// with no padding. This is why records that embed it have odd sizes, such as 83 bytes
            /// for DFDATA_V1.
            /// </summary>
            public ushort nYear;
            public byte btMonth;
            public byte btDay;
            public byte btHour;
            public byte btMinute;
            public byte btSecond;
        }

        //装数BTSTime怎么调整都不对，故自己定义一个
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BTSTime
        {
            /// <summary>
            /// The two fields form a 40-bit count, 5 bytes packed: btHigh holds bits 32 to 39 and
            /// nLow bits 0 to 31. ToUnit64 and Add are the members in this file that combine them.
            /// </summary>
            public byte btHigh;
            public UInt32 nLow;
        }

        /// <summary>
        /// BTSTime转换为64位整数
        /// </summary>
        public static ulong ToUnit64(BTSTime time)
        {
            // The high byte is shifted into bits 32 to 39 and added to the low word. For example,
            // btHigh = 2 and nLow = 10 give 2*4294967296 + 10 = 8589934602.
            return ((ulong)time.btHigh << 32) + time.nLow;
        }

        /// <summary>
        /// 两个BTSTime相加
        /// </summary>
        public static BTSTime Add(BTSTime time1, BTSTime time2)
        {
            // The sum is formed in 64 bits and then split again. The (byte) cast keeps only bits
            // 32 to 39, so the result wraps modulo 2^40. For example, btHigh 0xFF with nLow
            // 0xFFFFFFFF plus btHigh 0 with nLow 1 gives 2^40, which stores as btHigh 0, nLow 0.
            ulong nTotal = ToUnit64(time1) + ToUnit64(time2);
            return new BTSTime() { btHigh = (byte)(nTotal >> 32), nLow = (uint)nTotal };
        }
        #endregion

        /// <summary>
        /// 获取数据结构体的大小
        /// </summary>
        /// <param name="ver"></param>
        /// <param name="nAuxKey"></param>
        /// <returns></returns>
        public static uint NdcDataSize(NdcVer ver, long nAuxKey)
        {
            // Marshal.SizeOf gives each struct's packed byte size, which is the record stride
            // inside a block. This starting value is also the result for versions without a case:
            // V10, everything above 17 and Undefine all return 83, the size of DFDATA_V1.
            uint nRet = (uint)Marshal.SizeOf(typeof(DFDATA_V1));

            // Both the data kind and, in later branches, the aux ID come from the same nAuxKey.
            // Most version cases test the kind first and the aux ID only afterwards, so a typed
            // kind on an aux channel still gets the typed size.
            NDC_DATA_TYPE datatype = AuxKey.GetNdcDataType(nAuxKey);//先获取数据类型
            switch (ver)
            {
                // V1 and V3 have no per-kind variants. Every record is an 83-byte DFDATA_V1, and
                // 503/83 = 6 fit a small block.
                case NdcVer.V1:
                case NdcVer.V3:
                    nRet = (uint)Marshal.SizeOf(typeof(DFDATA_V1));
                    break;

                // V2 and V4: GARRAVEX records use DFDATADBC_V2 and all others use DFDATA_V2. Both
                // are 94 bytes, so either way 503/94 = 5 records fit, the count NdcDataV2 and
                // NdcDataDBCV2 hold.
                case NdcVer.V2:
                case NdcVer.V4:
                    if (datatype == NDC_DATA_TYPE.GARRAVEX)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATADBC_V2));
                    }
                    else
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATA_V2));
                    }
                    break;
                // V5 and V7: DFDATADBC_V5 and DFDATA_V5 are both 87 bytes. That gives 3960/87 = 45
                // records per 4096-byte block with 45 bytes spare, matching NdcDataV5 and
                // NdcDataDBCV5.
                case NdcVer.V5:
                case NdcVer.V7:
                    if (datatype == NDC_DATA_TYPE.GARRAVEX)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATADBC_V5));
                    }
                    else
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATA_V5));
                    }
                    break;
                case NdcVer.V6:
                    // For V6 and later the branch order matters. The typed kinds (Step, Log,
                    // RunInfo, Free, GARRAVEX) are checked before the aux ID, so a typed record on an
                    // aux channel still gets the typed layout.
                    if (datatype == NDC_DATA_TYPE.Step)
                    {
                        // StepDFDATA is 4+20+1+8+4 = 37 bytes, so 107 fit the 3960-byte payload
                        // with 1 byte left, as NdcStep lays out.
                        nRet = (uint)Marshal.SizeOf(typeof(StepDFDATA));
                    }
                    else if (datatype == NDC_DATA_TYPE.Log)
                    {
                        // LogDFDATA_V6 is 4+4+4+20 = 32 bytes, giving 123 per block with 24 bytes
                        // spare, matching NdcLogV6.
                        nRet = (uint)Marshal.SizeOf(typeof(LogDFDATA_V6));
                    }
                    else if (AuxKey.GetAuxID(nAuxKey) > 0)
                    {
                        // Any V6 key with a nonzero aux ID that is not Step or Log becomes a
                        // single 4-byte float. 990 of them fill the payload exactly, as in
                        // NdcAuxV6.
                        nRet = (uint)Marshal.SizeOf(typeof(AuxDFDATA_V6));
                    }
                    else
                    {
                        // DFDATA_V6 is 38 bytes: 3960/38 = 104 records, with 104*38 = 3952 leaving
                        // 8 bytes, matching NdcDataV6.
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATA_V6));
                    }
                    break;
                // V8 adds a RunInfo branch ahead of the aux test and uses the 8-byte DFDATA for
                // main-channel data. For example, a key of kind RunInfo with aux ID 2 still
                // returns DFDATARunInfo_V8's 42 bytes, because the kind is tested first.
                case NdcVer.V8:
                    if (datatype == NDC_DATA_TYPE.Step)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(StepDFDATA));
                    }
                    else if (datatype == NDC_DATA_TYPE.Log)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(LogDFDATA_V6));
                    }
                    else if (datatype == NDC_DATA_TYPE.RunInfo)
                    {
                        // DFDATARunInfo_V8 is 42 bytes, giving 94 per block with 12 spare,
                        // matching NdcRunInfoV8.
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATARunInfo_V8));
                    }
                    else if (AuxKey.GetAuxID(nAuxKey) > 0)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(AuxDFDATA_V6));
                    }
                    else
                    {
                        // DFDATA is two floats, 8 bytes. 3960/8 = 495 with nothing spare, matching
                        // NdcData.
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATA));
                    }
                    break;
                // V9 tests GARRAVEX, Free, Step, Log, RunInfo and then the aux ID, in that order.
                // Free, Log and aux records all share the 88-byte DFDATA_V9 layout, 45 per block.
                case NdcVer.V9:
                    if (datatype == NDC_DATA_TYPE.GARRAVEX)
                    {
                        // DFDATADBC_V9 is 1+4+83 = 88 bytes, so 45 fill the payload exactly,
                        // matching NdcDataDBCV9.
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATADBC_V9));
                    }
                    else if (datatype == NDC_DATA_TYPE.Free)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATA_V9));
                    }
                    else if (datatype == NDC_DATA_TYPE.Step)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(StepDFDATA));
                    }
                    else if (datatype == NDC_DATA_TYPE.Log)
                    {
                        // V9 log records use the full 88-byte DFDATA_V9, which NdcLogV9 packs 45
                        // to a block, rather than the 32-byte LogDFDATA_V6 used by V6 and V8.
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATA_V9));
                    }
                    else if (datatype == NDC_DATA_TYPE.RunInfo)
                    {
                        // DFDATARunInfo_V9 is 45 bytes because its work type is a 4-byte word
                        // instead of V8's single byte. 3960/45 = 88 exactly, matching
                        // NdcRunInfoV9.
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATARunInfo_V9));
                    }
                    else if (AuxKey.GetAuxID(nAuxKey) > 0)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATA_V9));
                    }
                    else
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATA));
                    }
                    break;
                // V11 follows V9 branch for branch except that run info uses DFDATARunInfo.
                case NdcVer.V11:
                    if (datatype == NDC_DATA_TYPE.GARRAVEX)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATADBC_V9));
                    }
                    else if (datatype == NDC_DATA_TYPE.Free)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATA_V9));
                    }
                    else if (datatype == NDC_DATA_TYPE.Step)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(StepDFDATA));
                    }
                    else if (datatype == NDC_DATA_TYPE.Log)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATA_V9));
                    }
                    else if (datatype == NDC_DATA_TYPE.RunInfo)
                    {
                        // DFDATARunInfo appends a 2-byte wATimeMS to the V9 run-info fields,
                        // making 47 bytes. That gives 84 per block with 12 spare, matching
                        // NdcRunInfo.
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATARunInfo));
                    }
                    else if (AuxKey.GetAuxID(nAuxKey) > 0)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATA_V9));
                    }
                    else
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATA));
                    }
                    break;

                // V12 uses the DFDATADBC_V12 buffer for GARRAVEX, LogDFDATA_V6 for logs and
                // DFDATARunInfo for run info. Free records are split on the aux ID before the
                // general aux test is reached.
                case NdcVer.V12:
                    if (datatype == NDC_DATA_TYPE.GARRAVEX)
                    {
                        // DFDATADBC_V12 is a bare 70-byte buffer, giving 56 per block with 40
                        // bytes spare, matching NdcDataDBCV12.
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATADBC_V12));
                    }
                    else if (datatype == NDC_DATA_TYPE.Step)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(StepDFDATA));
                    }
                    else if (datatype == NDC_DATA_TYPE.Log)
                    { 
                        nRet = (uint)Marshal.SizeOf(typeof(LogDFDATA_V6));
                    }
                    else if (datatype == NDC_DATA_TYPE.RunInfo)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATARunInfo));
                    }
                    else if (datatype == NDC_DATA_TYPE.Free)
                    {
                        // Free records branch on the aux ID. ID 0 gives the 19-byte
                        // FreeDFDATA_V12, 208 per block with 8 spare as in NdcFreeV12. Any other
                        // ID gives the 4-byte AuxDFDATA_V6, 990 per block.
                        if (AuxKey.GetAuxID(nAuxKey) == 0)
                        {
                            nRet = (uint)Marshal.SizeOf(typeof(FreeDFDATA_V12));
                        }
                        else
                        {
                            nRet = (uint)Marshal.SizeOf(typeof(AuxDFDATA_V6));
                        }
                    }
                    else if (AuxKey.GetAuxID(nAuxKey) > 0)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(AuxDFDATA_V6));
                    }
                    else
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATA));
                    }
                    break;
                // V13 matches V11 except that run info uses DFDATARunInfo13.
                case NdcVer.V13:
                    if (datatype == NDC_DATA_TYPE.GARRAVEX)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATADBC_V9));
                    }
                    else if (datatype == NDC_DATA_TYPE.Free)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATA_V9));
                    }
                    else if (datatype == NDC_DATA_TYPE.Step)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(StepDFDATA));
                    }
                    else if (datatype == NDC_DATA_TYPE.Log)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATA_V9));
                    }
                    else if (datatype == NDC_DATA_TYPE.RunInfo)
                    {
                        // DFDATARunInfo13 adds total capacity and energy floats to DFDATARunInfo,
                        // making 55 bytes, so exactly 72 fit a block, matching NdcRunInfo13.
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATARunInfo13));
                    }
                    else if (AuxKey.GetAuxID(nAuxKey) > 0)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATA_V9));
                    }
                    else
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATA));
                    }
                    break;
                // V14 matches V12 branch for branch except that run info takes DFDATARunInfo13's
                // 55 bytes instead of DFDATARunInfo's 47.
                case NdcVer.V14:
                    if (datatype == NDC_DATA_TYPE.GARRAVEX)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATADBC_V12));
                    }
                    else if (datatype == NDC_DATA_TYPE.Step)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(StepDFDATA));
                    }
                    else if (datatype == NDC_DATA_TYPE.Log)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(LogDFDATA_V6));
                    }
                    else if (datatype == NDC_DATA_TYPE.RunInfo)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATARunInfo13));
                    }
                    else if (datatype == NDC_DATA_TYPE.Free)
                    {
                        if (AuxKey.GetAuxID(nAuxKey) == 0)
                        {
                            nRet = (uint)Marshal.SizeOf(typeof(FreeDFDATA_V12));
                        }
                        else
                        {
                            nRet = (uint)Marshal.SizeOf(typeof(AuxDFDATA_V6));
                        }
                    }
                    else if (AuxKey.GetAuxID(nAuxKey) > 0)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(AuxDFDATA_V6));
                    }
                    else
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATA));
                    }
                    break;
                // V15 sizes only log records, as WeltarenLog9. Every other kind returns 0, and
                // that result must not reach DataCountEachBlock as a divisor.
                case NdcVer.V15:
                    if (datatype == NDC_DATA_TYPE.Log)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(WeltarenLog9));
                    }
                    else
                    {
                        nRet = 0;
                    }
                    break;
                // V16 uses the 90-byte DFDATA_V16 (DFDATA_V9 plus wATimeMs) for Free, Log and aux
                // records, 44 per block. Step and run-info records use 100-byte layouts, 39 per
                // block with 60 spare.
                case NdcVer.V16:
                    if (datatype == NDC_DATA_TYPE.GARRAVEX)
                    {
                        // DFDATADBC_V16 is 1+4+85 = 90 bytes, the same as DFDATA_V16, so 44 fill
                        // the payload exactly, matching NdcDataDBCV16.
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATADBC_V16));
                    }
                    else if (datatype == NDC_DATA_TYPE.Free)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATA_V16));
                    }
                    else if (datatype == NDC_DATA_TYPE.Step)
                    {
                        // StepDFDATA16 is StepDFDATA's 37 bytes plus a 63-byte Param array
                        // (168*3/8), 100 bytes in all.
                        nRet = (uint)Marshal.SizeOf(typeof(StepDFDATA16));
                    }
                    else if (datatype == NDC_DATA_TYPE.Log)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATA_V16));
                    }
                    else if (datatype == NDC_DATA_TYPE.RunInfo)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATARunInfo16));
                    }
                    else if (AuxKey.GetAuxID(nAuxKey) > 0)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATA_V16));
                    }
                    else
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATA));
                    }
                    break;
                // V17 follows V14's order and aux handling, but steps take StepDFDATA16, run info
                // takes DFDATARunInfo16 and logs take LogDFDATA_V17.
                case NdcVer.V17:
                    if (datatype == NDC_DATA_TYPE.GARRAVEX)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATADBC_V12));
                    }
                    else if (datatype == NDC_DATA_TYPE.Step)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(StepDFDATA16));
                    }
                    else if (datatype == NDC_DATA_TYPE.Log)
                    {
                        // LogDFDATA_V17 is LogDFDATA_V6 plus a 2-byte wATimeMs: 34 bytes, 116 per
                        // block with 16 spare, matching NdcLogV17.
                        nRet = (uint)Marshal.SizeOf(typeof(LogDFDATA_V17));
                    }
                    else if (datatype == NDC_DATA_TYPE.RunInfo)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATARunInfo16));
                    }
                    else if (datatype == NDC_DATA_TYPE.Free)
                    {
                        if (AuxKey.GetAuxID(nAuxKey) == 0)
                        {
                            nRet = (uint)Marshal.SizeOf(typeof(FreeDFDATA_V12));
                        }
                        else
                        {
                            nRet = (uint)Marshal.SizeOf(typeof(AuxDFDATA_V6));
                        }
                    }
                    else if (AuxKey.GetAuxID(nAuxKey) > 0)
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(AuxDFDATA_V6));
                    }
                    else
                    {
                        nRet = (uint)Marshal.SizeOf(typeof(DFDATA));
                    }
                    break;
                default:
                    break;
            }
            return nRet;
        }

        /// <summary>
        /// /每个包数据个数//ver 5 6都支持256个数据压包
        /// </summary>
        /// <param name="ver"></param>
        /// <param name="nDataSize"></param>
        /// <returns></returns>
        public static uint DataCountEachBlock(NdcVer ver, uint nDataSize)
        {
            // The test is numeric on the enum, so every value from V5 upward, including aliases
            // such as NDC1011, takes the 3960-byte payload. V1 to V4 and Undefine take 503. For
            // example, V6 with 38-byte records gives 104, and V1 with 83-byte records gives 6.
            // Integer division drops the remainder, which the block structs keep as reserved
            // bytes.
            if (ver >= NdcVer.V5)
            {
                // nDataSize must be nonzero, because uint division by zero throws
                // DivideByZeroException. NdcDataSize returns 0 for non-log V15 records.
                uint nCount = NDC_DATA_SIZE_IN_BLOCK_PLUS / nDataSize;
                // Only records smaller than 4 bytes reach the cap. Size 3 gives 1320 and size 2
                // gives 1980, and both are cut to 1024 so every record still has a map bit. The
                // 4-byte AuxDFDATA_V6 gives 990, under the cap.
                if (nCount > NDC_MAC_COUNT_EACH_BLOCK)
                {
                    return NDC_MAC_COUNT_EACH_BLOCK;
                }
                return nCount;
            }
            else
            {
                // This path has no cap. The 512-byte block structs hold 5 or 6 records and mark
                // them in a single map byte.
                return NDC_DATA_SIZE_IN_BLOCK / nDataSize;
            }
        }

        /// <summary>
        /// 设置map值
        /// </summary>
        /// <param name="btMap"></param>
        /// <param name="nIndex"></param>
        /// <param name="bValid"></param>
        public static void SetMap(byte[] btMap, int nIndex, bool bValid)
        {
            // Slot n lives in byte n/8 at bit n%8, lowest bit first. For example, nIndex 10 maps
            // to byte 1, bit 2 (mask 0x04), and nIndex 1023 maps to byte 127, bit 7, the last slot
            // MAP_LEN allows.
            int index = nIndex / 8;
            int mod = nIndex % 8;
            // Indices from 1024 upward return without any change. The bound is MAP_LEN, not
            // btMap.Length, so a map array shorter than 128 bytes throws IndexOutOfRangeException
            // for slots past its end.
            if (index >= NdcDefine.MAP_LEN)
            {
                return;
            }
            if (bValid)
            {
                // OR sets this slot's bit and leaves the other seven slots in the same byte as
                // they were.
                btMap[index] |= (byte)(1 << mod);
            }
            else
            {
                // AND with the inverted mask clears only this slot's bit. For example, clearing
                // slot 10 ANDs byte 1 with 0xFB.
                btMap[index] &= (byte)(~(1 << mod));
            }
        }

        /// <summary>
        /// 验证map是否有效
        /// </summary>
        /// <param name="btMap"></param>
        /// <param name="nIndex"></param>
        /// <returns></returns>
        public static bool IsMapValid(byte[] btMap, int nIndex)
        {
            // Reads the same byte and bit that SetMap writes. A slot reports true after
            // SetMap(map, n, true) until SetMap(map, n, false) clears it.
            int index = nIndex / 8;
            int mod = nIndex % 8;
            // Indices at or past 1024 report false without touching the array. The 128-byte length
            // requirement noted for SetMap applies here too.
            if (index >= NdcDefine.MAP_LEN)
            {
                return false;
            }
            if ((btMap[index] & (byte)(1 << mod)) != 0)
            {
                return true;
            }
            return false;
        }

        #region 数据类型定义


        /// <summary>
        /// 数据类型的种类
        /// </summary>
        public enum NDC_DATA_TYPE
        {
            /// <summary>
            /// Normal and AuxCustom1 to AuxCustom18 take implicit values 0 to 18, with AuxCustomEnd
            /// at 19. Inserting a member before AuxCustomEnd renumbers everything after it.
            /// </summary>
            Normal = 0,
            AuxCustom1,			                        // 该附属通道数据为自定义1
            AuxCustom2,			                        // 该附属通道数据为自定义2
            AuxCustom3,			                        // 该附属通道数据为自定义3
            AuxCustom4,			                        // 该附属通道数据为自定义4
            AuxCustom5,			                        // 该附属通道数据为自定义5
            AuxCustom6,			                        // 该附属通道数据为自定义6
            AuxCustom7,		                            // 该附属通道数据为自定义7
            AuxCustom8,			                        // 该附属通道数据为自定义8
            AuxCustom9,			                        // 该附属通道数据为自定义9
            AuxCustom10,			                    // 该附属通道数据为自定义10
            AuxCustom11,			                    // 该附属通道数据为自定义11
            AuxCustom12,			                    // 该附属通道数据为自定义12
            AuxCustom13,			                    // 该附属通道数据为自定义13
            AuxCustom14,			                    // 该附属通道数据为自定义14
            AuxCustom15,			                    // 该附属通道数据为自定义15
            AuxCustom16,			                    // 该附属通道数据为自定义16
            AuxCustom17,			                    // 该附属通道数据为自定义17
            AuxCustom18,			                    // 该附属通道数据为自定义18			
            AuxCustomEnd,                               //自定义结束标记
            NdcDataTypeMax = AuxCustomEnd,
            /// <summary>
            /// These aliases and the TIM_ names below them reuse values 0 to 18. NdcDataSize tests
            /// none of those kinds by name, so such keys are sized by the aux-ID or plain-data
            /// branch of their version.
            /// </summary>
            MAIN = Normal, DataCommon = Normal, NDC_AUX_DATA = Normal,
            //0x74记录的自定义数据
            TIM_RANGE = AuxCustom1, TIM_PULSE_WIDTH = AuxCustom2, TIM_ETIME_EXT = AuxCustom3, TIM_UTIME_EXT = AuxCustom4, TIM_SOC_EXT = AuxCustom5, TIM_SOH_EXT = AuxCustom6, TIM_SOThigh_EXT = AuxCustom7, TIM_SOTlow_EXT = AuxCustom8, TIM_PSOC_EXT = AuxCustom9, TIM_PSOH_EXT = AuxCustom10, TIM_PSOThigh_EXT = AuxCustom11, TIM_PSOTlow_EXT = AuxCustom12, TIM_SE_EXT = AuxCustom13, TIM_SE_EXT2 = AuxCustom14, TIM_SEthigh_EXT = AuxCustom15, TIM_SEtlow_EXT = AuxCustom16, TIM_PAEAH_EXT = AuxCustom17, TIM_PAEAH_EXT2 = AuxCustom18,
            /// <summary>
            /// Record kinds start at an explicit 100 (Log) and count up to Es at 105. NdcDataSize
            /// has no Es branch, so an Es key falls through to the aux-ID or plain-data size of its
            /// version.
            /// </summary>
            Log = 100,
            Step,
            RunInfo,
            GARRAVEX,
            Free,
            Es,
            LOG = Log, STEPLAYER = Step, RUN_INFO = RunInfo, NDC_DATA_TYPE_AUX_GARRAVEX = GARRAVEX,
        }



        //辅助的索引表头
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcAuxIndexHead
        {
            /// <summary>
            /// Packed to 2+2+248+260 = 512 bytes, one small header block. The private szReverse
            /// still takes its 260 bytes in the marshalled layout.
            /// </summary>
            public ushort wFlag;                //标志
            public ushort wVersion;             //版本     
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 248)]
            public byte[] btAuxPathIndex;       //附属数据索引
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
            byte[] szReverse;
        }

        //辅助的索引矢量项
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcAuxIndex
        {
            /// <summary>
            /// Packed to 2+500+10 = 512 bytes. szFileName is raw bytes; nothing in this file fixes
            /// its encoding or terminator.
            /// </summary>
            public ushort wFlag;                //标志					 
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = NDC_AUX_FILE_NAME_LEN)]
            public byte[] szFileName;              //相对(附属文件夹)路径名
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            byte[] szReverse;
        }

        /// <summary>
        /// With Pack = 1, field order fixes the on-disk offsets. The fields sum to 512 =
        /// NDC_HEAD_LEN, with dwCrcPwd at offset 508. Private fields such as dwDataStartBlock and
        /// szReverse still occupy their bytes when marshalled, so removing or resizing one shifts
        /// every later field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcHead
        {
            public ushort wFlag;				            // =0x550A(第一位为0A,第二位为55)  NDC标志词
            public ushort wVersion;			                // =0x0003(第一位为03,第二位00)     NDC版本号
            uint dwDataStartBlock;                          //不再使用
            public uint dwDataBlockCount;	                // 数据块数,header区不包含在内
            public sbyte btTimeZone;			            // 时间所在时区
            /// <summary>
            /// 40 four-byte entries, 160 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public Int32[] nDataType;		                // 数据类型索引, -1为无效值  此字段零时情况下为 PRODUCT_NAME
            public uint dwStepIndex;		                // 步次索引  此字段零时情况下为 FILE_TYPE
            public uint dwCrcEs;                            //ES数据包，仅对ES有效
            public SByte btTimeZoneMin;                     //存储时区的分钟数部分           
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
            public byte[] btVersion;                        //数据版本和系统版本，目前仅保存在V16
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] btTestGuid;                       //测试GUID
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 210)]
            byte[] szReverse;
            public uint dwCrcPwd;			                // 数据区的加密验证 循环冗余码 为兼容老文件必须为最后一项
        }

        /// <summary>
        /// The first 512 bytes repeat NdcHead field for field. The custom-item count, size and the
        /// 300-entry CustomItems array follow dwCrcPwd, then 876 reserved bytes, so code reading
        /// only the common part can use the same offsets for both headers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcHeadPlus
        {
            public ushort wFlag;				    // =0x550A(第一位为0A,第二位为55)  NDC标志词
            public ushort wVersion;			        // =0x0003(第一位为03,第二位00)     NDC版本号
            uint dwDataStartBlock;                  //不再使用
            public uint dwDataBlockCount;	        // 数据块数,header区不包含在内
            public sbyte btTimeZone;			    // 时间所在时区
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public Int32[] nDataType;		        // 数据类型索引, -1为无效值  此字段零时情况下为 PRODUCT_NAME
            public uint dwStepIndex;		        // 步次索引  此字段零时情况下为 FILE_TYPE			                
            public uint dwCrcEs;                    //ES数据包，仅对ES有效
            public SByte btTimeZoneMin;             //存储时区的分钟数部分     
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
            public byte[] btVersion;                //数据版本和系统版本，目前仅保存在V16
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] btTestGuid;               //测试GUID
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 210)]
            byte[] szReverse;
            public uint dwCrcPwd;			        // 数据区的加密验证 循环冗余码 为兼容老文件必须为最后一项
            public uint dwDfParamCnt;               //自定义数据个数
            public uint nDfParamSize;               //自定义数据块大小
            /// <summary>
            /// SizeConst matches MAX_9SDF_PARAM_COUNT. The space taken is 300 times the packed size
            /// of CustomAxisItem.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 300)]
            public CustomAxisItem[] CustomItems;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 876)]
            byte[] szReverse2;

        }

        /// <summary>
        /// 正常的NDC数据V1
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcDataV1
        {
            /// <summary>
            /// A 512-byte block: 2+2+1 header bytes, 6 DFDATA_V1 records of 83 bytes (498), 5
            /// reserved bytes and 4 for dwCrcPwd. Its single map byte has 8 bits for the 6 slots.
            /// </summary>
            public ushort wFlag;               //标志
            public UInt16 wDataCount;			//数据个数
            public Byte btDataMap;             //包的数据都是有效的         
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public DFDATA_V1[] df;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public byte[] btData;               //保留    
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }

        /// <summary>
        /// Same frame as NdcDataV2; only the record type differs, and both record types are 94
        /// bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcDataDBCV2
        {
            /// <summary>
            /// 512-byte block. The 5 records plus 33 reserved bytes fill the 503-byte payload only
            /// if each GARRAVEX record is 94 bytes (4+8+82).
            /// </summary>
            public ushort wFlag;               //标志
            public UInt16 wDataCount;			//数据个数
            public Byte btDataMap;             //包的数据都是有效的         
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public DFDATADBC_V2[] df;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
            public byte[] btData;               //保留 
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }

        /// <summary>
        /// 2+2+1 + 5*94 + 33 + 4 = 512. 503/94 = 5 records, and the 33-byte remainder is kept as
        /// btData.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcDataV2
        {
            public ushort wFlag;               //标志
            public UInt16 wDataCount;			//数据个数
            public Byte btDataMap;             //包的数据都是有效的        

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public DFDATA_V2[] df;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
            public byte[] btData;          //保留
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }

        /// <summary>
        /// A 4096-byte frame with a 128-byte map: 2+2+128 + 45*87 (3915) + 45 + 4 = 4096.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcDataDBCV5
        {
            public ushort wFlag;               //标志
            public UInt16 wDataCount;			//数据个数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] btDataMap;             //包的数据都是有效的         
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 45)]
            public DFDATADBC_V5[] df;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 45)]
            public byte[] btData;          //保留
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }

        /// <summary>
        /// Same size as NdcDataDBCV5, because DFDATA_V5 and DFDATADBC_V5 are both 87 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcDataV5
        {
            public ushort wFlag;               //标志
            public UInt16 wDataCount;			//数据个数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] btDataMap;             //包的数据都是有效的         
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 45)]
            public DFDATA_V5[] df;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 45)]
            public byte[] btData;          //保留
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }

        /// <summary>
        /// 2+2+128 + 495*8 + 4 = 4096 with no reserve, since 3960 is an exact multiple of the
        /// 8-byte DFDATA. 495 is under the 1024 slots the map can mark.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcData
        {
            public ushort wFlag;               //标志
            public UInt16 wDataCount;			//数据个数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] btDataMap;             //包的数据都是有效的         
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 495)]
            public DFDATA[] df;
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }

        /// <summary>
        /// Same header and 512-byte size as the typed small blocks, with the 503-byte payload left
        /// as raw bytes equal to NDC_DATA_SIZE_IN_BLOCK.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcData760
        {
            public ushort wFlag;                //标志
            public UInt16 wDataCount;			//数据个数
            public byte btDataMap;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 503)]
            public byte[] btData;               //附属数据的加密信息 附属数据格式3
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }

        /// <summary>
        /// 4096-byte counterpart of NdcData760: the 3960-byte btData equals
        /// NDC_DATA_SIZE_IN_BLOCK_PLUS, so the frame matches the typed large blocks.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcData800
        {
            public ushort wFlag;               //标志
            public UInt16 wDataCount;			//数据个数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] btDataMap;             //包的数据都是有效的  
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3960)]
            public byte[] btData;                //附属数据的加密信息 附属数据格式3
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }

        //辅助通道数据包 附属数据格式3
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcAuxV6
        {
            /// <summary>
            /// SizeConst written as 8*990/8 evaluates to 990. 990 floats of 4 bytes fill the
            /// 3960-byte payload exactly, and 990 stays under the 1024 map slots.
            /// </summary>
            public ushort wFlag;               //标志
            public ushort wDataCount;		    //数据个数 
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] btDataMap;            //包的数据都是有效的         
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8 * 990 / 8)]
            public AuxDFDATA_V6[] df;           //8*990/8 =990
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }

        /// <summary>
        /// 45 records of 88 bytes = 3960, so this block has no reserve bytes before dwCrcPwd.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcDataDBCV9
        {
            public ushort wFlag;               //标志
            public UInt16 wDataCount;			//数据个数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] btDataMap;             //包的数据都是有效的     
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 45)]
            public DFDATADBC_V9[] df;
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }


        /// <summary>
        /// 基本数据包
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcDataV6
        {
            /// <summary>
            /// 104 records of 38 bytes take 3952 bytes, and the 8-byte btData brings the payload to
            /// 3960.
            /// </summary>
            public ushort wFlag;               //标志
            public ushort wDataCount;			//数据个数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] btDataMap;             //包的数据都是有效的    
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 104)]
            public DFDATA_V6[] df;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] btData;          //保留
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }

        /// <summary>
        /// V8版本所用
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcRunInfoV8
        {
            /// <summary>
            /// 94 records of 42 bytes take 3948 bytes, plus 12 reserved.
            /// </summary>
            public ushort wFlag;               //标志
            public ushort wDataCount;			//数据个数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] btDataMap;             //包的数据都是有效的    
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 94)]
            public DFDATARunInfo_V8[] df;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] btData;          //保留
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }
        /// <summary>
        /// V9版本所用
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcRunInfoV9
        {
            /// <summary>
            /// 88 records of 45 bytes fill the 3960-byte payload exactly, so there is no reserve.
            /// </summary>
            public ushort wFlag;               //标志
            public ushort wDataCount;			//数据个数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] btDataMap;             //包的数据都是有效的    
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 88)]
            public DFDATARunInfo_V9[] df;
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }
        /// <summary>
        /// V11版本以后就跟V9相同了
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcRunInfo
        {
            /// <summary>
            /// Records here are DFDATARunInfo, 47 bytes with wATimeMS: 84 of them take 3948 bytes,
            /// plus 12 reserved.
            /// </summary>
            public ushort wFlag;               //标志
            public ushort wDataCount;			//数据个数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] btDataMap;             //包的数据都是有效的    
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 84)]
            public DFDATARunInfo[] df;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public byte[] btData;          //保留
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }

        /// <summary>
        /// 72 records of 55 bytes fill the payload exactly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcRunInfo13
        {
            public ushort wFlag;               //标志
            public ushort wDataCount;			//数据个数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] btDataMap;             //包的数据都是有效的    
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 72)]
            public DFDATARunInfo13[] df;
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }

        //版本V14版本以后
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcRunInfo16
        {
            /// <summary>
            /// 39 records of 100 bytes take 3900 bytes, plus 60 reserved.
            /// </summary>
            public ushort wFlag;               //标志
            public ushort wDataCount;			//数据个数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] btDataMap;             //包的数据都是有效的    
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 39)]
            public DFDATARunInfo16[] df;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public byte[] btData;          //保留
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }

        /// <summary>
        /// 107 records of 37 bytes take 3959 bytes, leaving the single reserved byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcStep
        {
            public ushort wFlag;               //标志
            public ushort wDataCount;			//数据个数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] btDataMap;             //包的数据都是有效的   
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 107)]
            public StepDFDATA[] df;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
            public byte[] btData;          //保留
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }

        /// <summary>
        /// Same count and reserve as NdcRunInfo16, because StepDFDATA16 and DFDATARunInfo16 are
        /// both 100 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcStep16
        {
            public ushort wFlag;               //标志
            public ushort wDataCount;			//数据个数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] btDataMap;             //包的数据都是有效的   
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 39)]
            public StepDFDATA16[] df;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public byte[] btData;          //保留
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }




        /// <summary>
        /// Two 4-byte words, 8 bytes packed.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct RunInfoMap
        {
            public uint nRunInfoIndex;
            public uint nSeqID;
        }

        /// <summary>
        /// 123 records of 32 bytes take 3936 bytes, plus 24 reserved.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcLogV6
        {
            public ushort wFlag;               //标志
            public ushort wDataCount;			//数据个数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] btDataMap;             //包的数据都是有效的    
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 123)]
            public LogDFDATA_V6[] df;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
            public byte[] btData;          //保留
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }

        /// <summary>
        /// Log block of 45 full DFDATA_V9 records (88 bytes each), 3960 bytes with no reserve.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcLogV9
        {
            public ushort wFlag;               //标志
            public ushort wDataCount;			//数据个数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] btDataMap;             //包的数据都是有效的   
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 45)]
            public DFDATA_V9[] df;
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }

        /// <summary>
        /// Unlike the other large log blocks, the record count is fixed at 8 and the reserve at 352
        /// bytes, so the block total depends on the packed size of WeltarenLog9.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcLogV15
        {
            public ushort wFlag;               //标志
            public ushort wDataCount;			//数据个数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] btDataMap;             //包的数据都是有效的   
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public WeltarenLog9[] logData;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 352)]
            byte[] szReverse;
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }

        /// <summary>
        /// 116 records of 34 bytes take 3944 bytes, plus 16 reserved.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcLogV17
        {
            public ushort wFlag;               //标志
            public ushort wDataCount;			//数据个数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] btDataMap;             //包的数据都是有效的    
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 116)]
            public LogDFDATA_V17[] df;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] btData;          //保留
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }

        /// <summary>
        /// 44 records of 90 bytes fill the 3960-byte payload exactly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcLogV16
        {
            public ushort wFlag;               //标志
            public ushort wDataCount;			//数据个数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] btDataMap;             //包的数据都是有效的   
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 44)]
            public DFDATA_V16[] df;
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }

        /// <summary>
        /// 44 records of 90 bytes, the same geometry as NdcLogV16.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcDataDBCV16
        {
            public ushort wFlag;               //标志
            public ushort wDataCount;			//数据个数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] btDataMap;             //包的数据都是有效的         
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 44)]
            public DFDATADBC_V16[] df;
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }

        /// <summary>
        /// SizeConst written as 17*208/17 evaluates to 208. 208 records of 19 bytes take 3952
        /// bytes, plus 8 reserved.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcFreeV12
        {
            public ushort wFlag;               //标志
            public ushort wDataCount;			//数据个数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] btDataMap;             //包的数据都是有效的    
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17 * 208 / 17)]
            public FreeDFDATA_V12[] df;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] btData;          //保留
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }


        /// <summary>
        /// 数据记录结构体     
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DFDATA_V1
        {
            /// <summary>
            /// The record packs to 83 bytes. Voltage and current are unsigned 32-bit here, whereas
            /// DFDATA_V2 declares them signed with the same width.
            /// </summary>
            public Byte btDataFlag;			    // 数据类型    ,参见NDC_INSIDE_TYPE
            public Byte btSubDevID;			    // 分机号,一般为单机(系统中单机序列) 
            public Byte btChannelID;			// 通道号
            public Byte btAuxChlID;			    // 附属的通道ID
            public UInt32 dwTestID;             // 测试编号
            public UInt32 dwTestSn;			    // 单测试过程唯一标识
            public UInt32 dwCycle;			    // 循环次数
            public Byte btStepID;				// 步次号
            public byte btStepType;			    // 步次类型 
            public Byte btStepChgCount;		    //步次切换次数
            public byte btWorkType;			    // 工步状态
            public UInt64 nTestTime;			// 采样时间
            public UInt32 dwVolt;               // 电压 扩大10000倍
            public UInt32 dwCurr;              // 电流,扩大10000倍			
            public UInt16 wInterRes;            // 内阻
            public UInt16 wTempature;			// 环境温度 扩大100倍
            public long nCCap;                  // 充电容量
            public long nDCCap;				    // 放电容量			
            public Int64 nCEng;                 // 充电能量
            public Int64 nDCEng;                // 放电能量
            public ATime_t aTime;               //绝对时间
            public Int32 dwCurStepRange;        //电流量程
        }

        /// <summary>
        /// DFDATA_V1 with the work type widened from a byte to a 4-byte word and an 8-byte
        /// nTotalTime appended: 94 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DFDATA_V2
        {
            public Byte btDataFlag;			    // 数据类型    ,参见NDC_INSIDE_TYPE
            public Byte btSubDevID;			    // 分机号,一般为单机(系统中单机序列) 
            public Byte btChannelID;			// 通道号
            public Byte btAuxChlID;			    //附属的通道ID
            public UInt32 dwTestID;             // 测试编号
            public UInt32 dwTestSn;			    // 单测试过程唯一标识
            public UInt32 dwCycle;			    // 循环次数
            public Byte btStepID;				// 步次号
            public byte btStepType;			    // 步次类型 
            public Byte btStepChgCount;		    //步次切换次数
            public UInt32 dwWorkType;			// 工步状态
            public UInt64 nTestTime;			// 采样时间
            public Int32 dwVolt;                // 电压 扩大10000倍
            public Int32 dwCurr;                // 电流,扩大10000倍			
            public Int16 wInterRes;             // 内阻
            public Int16 wTempature;			// 环境温度 扩大100倍
            public long nCCap;                  // 充电容量
            public long nDCCap;				    // 放电容量			
            public Int64 nCEng;                 // 充电能量
            public Int64 nDCEng;                // 放电能量
            public ATime_t aTime;               //绝对时间
            public Int32 dwCurStepRange;        //电流量程
            public UInt64 nTotalTime;           //总时间，毫秒
        }

        /// <summary>
        /// DFDATA_V2 without the sub-device, channel, aux-channel and test ID fields: 87 bytes. Its
        /// 19 fields appear in the same order as the columns of All79DataType.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DFDATA_V5
        {
            public Byte btDataFlag;			    // 数据类型    ,参见NDC_INSIDE_TYPE
            public UInt32 dwTestSn;             // 单测试过程唯一标识
            public UInt32 dwCycle;			    // 循环次数
            public Byte btStepID;				// 步次号
            public byte btStepType;			    // 步次类型 
            public Byte btStepChgCount;		    //步次切换次数
            public UInt32 dwWorkType;			// 工步状态
            public UInt64 nTestTime;			// 采样时间
            public Int32 dwVolt;                // 电压 扩大10000倍
            public Int32 dwCurr;                // 电流,扩大10000倍			
            public Int16 wInterRes;             // 内阻
            public Int16 wTempature;			// 环境温度 扩大100倍
            public long nCCap;                  // 充电容量
            public long nDCCap;				    // 放电容量			
            public Int64 nCEng;                 // 充电能量
            public Int64 nDCEng;                // 放电能量
            public ATime_t aTime;               //绝对时间
            public Int32 dwCurStepRange;        //电流量程
            public UInt64 nTotalTime;           //总时间，毫秒
        }
        /// <summary>
        /// DFDATA_V9 plus a trailing 2-byte wATimeMs: 90 bytes. Its 20 fields line up one for one
        /// with All84DataType.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DFDATA_V16
        {
            public Byte btDataFlag;			    // 数据类型    ,参见NDC_INSIDE_TYPE
            public UInt32 dwTestSn;             // 单测试过程唯一标识
            public UInt32 dwCycle;			    // 循环次数
            public UInt16 wStepID;				// 步次号
            public byte btStepType;			    // 步次类型 
            public Byte btStepChgCount;		    //步次切换次数
            public UInt32 dwWorkType;			// 工步状态
            public UInt64 nTestTime;			// 采样时间
            public float fVolt;                 // 电压
            public float fCurr;                // 电流
            public Int16 wInterRes;             // 内阻
            public Int16 sTempature;			// 环境温度 扩大100倍
            public long nCCap;                  // 充电容量
            public long nDCCap;				    // 放电容量			
            public Int64 nCEng;                 // 充电能量
            public Int64 nDCEng;                // 放电能量
            public ATime_t aTime;               //绝对时间
            public float fCurStepRange;           //电流量程
            public UInt64 nTotalTime;           //总时间，毫秒
            public UInt16 wATimeMs;            //a时间扩展ms字段
        }

        //一般格式
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DFDATA_V6
        {
            // nTestTime高两位置为TestTimeHigh高16位精度为μs
            public UInt32 dwTestTime;            // 采样时间精确到s，测试时间seconds
            public Byte btTestTimeHigh;            // 采样时间
            /// <summary>
            /// DFDATA_V6 is 38 bytes. It uses 4-byte floats where earlier records use 8-byte
            /// integers and packs the absolute time into the 4-byte nATime instead of a 7-byte
            /// ATime_t.
            /// </summary>
            public float fVoltage;              // 电压
            public float fCurrent;              // 电流
            public float fCCap;                 // 充电容量
            public float fDCap;                 // 放电容量
            public float fCEng;                 // 充电能量
            public float fDEng;                 // 放电能量
            public Byte btWorkType;			    // 工步状态
            public UInt32 nATime;               //时间的年月日时分秒都会包含在这里
            public UInt32 nStepIndex;           //步次ID
        }

        /// <summary>
        /// DFDATA_V5 with a 2-byte step ID and float voltage, current and current range: 88 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DFDATA_V9
        {
            public Byte btDataFlag;			    // 数据类型    ,参见NDC_INSIDE_TYPE
            public UInt32 dwTestSn;             // 单测试过程唯一标识
            public UInt32 dwCycle;			    // 循环次数
            public UInt16 wStepID;				// 步次号
            public byte btStepType;			    // 步次类型 
            public Byte btStepChgCount;		    //步次切换次数
            public UInt32 dwWorkType;			// 工步状态
            public UInt64 nTestTime;			// 采样时间
            public float fVolt;                // 电压
            public float fCurr;                // 电流
            public Int16 wInterRes;             // 内阻
            public Int16 sTempature;			// 环境温度 扩大100倍
            public long nCCap;                  // 充电容量
            public long nDCCap;				    // 放电容量			
            public Int64 nCEng;                 // 充电能量
            public Int64 nDCEng;                // 放电能量
            public ATime_t aTime;               //绝对时间
            public float fCurStepRange;           //电流量程
            public UInt64 nTotalTime;           //总时间，毫秒
        }

        //基本电压电流数据
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DFDATA
        {
            /// <summary>
            /// Two floats, 8 bytes, with no time, step or index field of its own.
            /// </summary>
            public float fVoltage;              // 电压
            public float fCurrent;              // 电流
        }

        /// <summary>
        /// 56 raw records of 70 bytes take 3920 bytes, plus 40 reserved.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct NdcDataDBCV12
        {
            public ushort wFlag;				// =0x550A(第一位为0A,第二位为55)  NDC标志词
            public ushort wDataCount;			// 数据个数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] btDataMap;             //包的数据都是有效的   
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 56)]
            public DFDATADBC_V12[] df;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] btData;          //保留
            public uint dwCrcPwd;			    //数据区的加密验证 循环冗余码	 CRC32		 为兼容老文件必须为最后一项
        }



        //一般格式
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AuxDFDATA_V6
        {
            /// <summary>
            /// One 4-byte float per aux value, the smallest record here.
            /// </summary>
            public Single fValue;              //数据为单浮点
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct FreeDFDATA_V12
        {
            /// <summary>
            /// Packs to 4+4+2+1+4+4 = 19 bytes, because Pack = 1 leaves the single work-type byte
            /// unaligned.
            /// </summary>
            public UInt32 dwMainSeqID;          //主数据序号
            public UInt32 dwATime;              //绝对时间
            public UInt16 wATimeMs;             //绝对时间毫秒
            public Byte btWorkType;             //工步状态
            public float fVolt;                 //电压
            public float fCurr;                 //电流
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LogDFDATA_V6
        {
            /// <summary>
            /// 3 words plus 5 floats: 32 bytes.
            /// </summary>
            public UInt32 dwMainSeqID;          //主数据序号
            public UInt32 dwLogCode;            //日志代码
            public UInt32 dwATime;              //绝对时间
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_LOG_VALUE_COUNT)]
            public float[] LogValue;            //Log数据
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LogDFDATA_V17
        {
            public UInt32 dwMainSeqID;          //主数据序号
            public UInt32 dwLogCode;            //日志代码
            public UInt32 dwATime;              //绝对时间
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_LOG_VALUE_COUNT)]
            public float[] LogValue;            //Log数据
            /// <summary>
            /// The 2-byte millisecond field comes after LogValue, so the first 32 bytes match
            /// LogDFDATA_V6 and only the record length grows, to 34.
            /// </summary>
            public UInt16 wATimeMs;             //绝对时间毫秒
        }

        //一般格式100A
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DFDATARunInfo_V8
        {
            // nTestTime高两位置为TestTimeHigh高16位精度为μs
            public UInt32 dwTestTime;           // 采样时间精确到s，测试时间seconds
            /// <summary>
            /// Together with dwTestTime above, the record packs to 42 bytes: 4+1, five 4-byte
            /// floats, a one-byte work type and four 4-byte words.
            /// </summary>
            public Byte btTestTimeHigh;         // 采样时间
            public float fCCap;                 // 充电容量
            public float fDCap;                 // 放电容量
            public float fCEng;                 // 充电能量
            public float fDEng;                 // 放电能量
            public float fCurrRange;                  // 电流量程
            public Byte btWorkType;			    // 工步状态
            public UInt32 nTimeInterval;        // Log里面的测试采集时间间隔，以ms 为单位
            public UInt32 nATime;               // 新增加的时间类型
            public UInt32 nStepIndex;           //步次ID
            public UInt32 nFirstSeqID;           //新增加的简单工步的首末段SeqID
        }

        /// <summary>
        /// Same field order as DFDATARunInfo_V8 except that the work type is a 4-byte word: 45
        /// bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DFDATARunInfo_V9
        {
            // nTestTime高两位置为TestTimeHigh高16位精度为μs
            public UInt32 dwTestTime;           // 采样时间精确到s，测试时间seconds
            public Byte btTestTimeHigh;         // 采样时间
            public float fCCap;                 // 充电容量
            public float fDCap;                 // 放电容量
            public float fCEng;                 // 充电能量
            public float fDEng;                 // 放电能量
            public float fCurrRange;                  // 电流量程
            public UInt32 dwWorkType;			    // 工步状态
            public UInt32 nTimeInterval;        // Log里面的测试采集时间间隔，以ms 为单位
            public UInt32 nATime;               // 新增加的时间类型
            public UInt32 nStepIndex;           //步次ID
            public UInt32 nFirstSeqID;           //新增加的简单工步的首末段SeqID
        }
        /// <summary>
        /// DFDATARunInfo_V9 plus wATimeMS at the end: 47 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DFDATARunInfo
        {
            // nTestTime高两位置为TestTimeHigh高16位精度为μs
            public UInt32 dwTestTime;           // 采样时间精确到s，测试时间seconds
            public Byte btTestTimeHigh;         // 采样时间
            public float fCCap;                 // 充电容量
            public float fDCap;                 // 放电容量
            public float fCEng;                 // 充电能量
            public float fDEng;                 // 放电能量
            public float fCurrRange;            // 电流量程
            public UInt32 dwWorkType;			// 工步状态
            public UInt32 nTimeInterval;        // Log里面的测试采集时间间隔，以ms 为单位
            public UInt32 nATime;               // 新增加的时间类型
            public UInt32 nStepIndex;           //步次ID
            public UInt32 nFirstSeqID;           //新增加的简单工步的首末段SeqID
            public UInt16 wATimeMS;            //a时间扩展
        }

        //V16版本以后
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DFDATARunInfo16
        {
            // nTestTime高两位置为TestTimeHigh高16位精度为μs
            public UInt32 dwTestTime;           // 采样时间精确到s，测试时间seconds
            /// <summary>
            /// The first 55 bytes match DFDATARunInfo13; the step-change byte and the 44-byte Param
            /// follow, giving 100.
            /// </summary>
            public Byte btTestTimeHigh;         // 采样时间
            public float fCCap;                 // 充电容量
            public float fDCap;                 // 放电容量
            public float fCEng;                 // 充电能量
            public float fDEng;                 // 放电能量
            public float fCurrRange;            // 电流量程
            public UInt32 dwWorkType;			// 工步状态
            public UInt32 nTimeInterval;        // Log里面的测试采集时间间隔，以ms 为单位
            public UInt32 nATime;               // 新增加的时间类型
            public UInt32 nStepIndex;           //步次ID
            public UInt32 nFirstSeqID;           //新增加的简单工步的首末段SeqID
            public UInt16 wATimeMS;            //a时间扩展
            public float fTotalCap;             //总充电容量
            public float fTotalEng;             //总充电能量
            public Byte btStepChangeCount;      //v16版本以后支持168步次，用来保存步次切换次数
            /// <summary>
            /// Param is private with no accessor, so outside this struct it is filled or read only
            /// through marshalling. It still occupies its 44 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 44)]
            byte[] Param;                       //用于保存自定义数据
        }

        /// <summary>
        /// DFDATARunInfo plus total capacity and energy floats: 55 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DFDATARunInfo13
        {
            // nTestTime高两位置为TestTimeHigh高16位精度为μs
            public UInt32 dwTestTime;           // 采样时间精确到s，测试时间seconds
            public Byte btTestTimeHigh;         // 采样时间
            public float fCCap;                 // 充电容量
            public float fDCap;                 // 放电容量
            public float fCEng;                 // 充电能量
            public float fDEng;                 // 放电能量
            public float fCurrRange;            // 电流量程
            public UInt32 dwWorkType;			// 工步状态
            public UInt32 nTimeInterval;        // Log里面的测试采集时间间隔，以ms 为单位
            public UInt32 nATime;               // 新增加的时间类型
            public UInt32 nStepIndex;           //步次ID
            public UInt32 nFirstSeqID;           //新增加的简单工步的首末段SeqID
            public UInt16 wATimeMS;            //a时间扩展
            public float fTotalCap;             //总充电容量
            public float fTotalEng;             //总充电能量       
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DFDATADBC_V2
        {
            public Byte btDataFlag;			    // 数据类型    ,参见NDC_INSIDE_TYPE
            public Byte btSubDevID;			    // 分机号,一般为单机(系统中单机序列) 
            public Byte btChannelID;			// 通道号
            public Byte btAuxChlID;			    //附属的通道ID
            public UInt32 dwTestID;             // 测试编号
            public UInt32 dwTestSn;			    // 单测试过程唯一标识
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 82)]
            public byte[] dGARRAVEX;                 //只是用8个字节
        }

        /// <summary>
        /// 1+4+82 = 87 bytes, the same as DFDATA_V5, so a V5 block holds 45 records of either kind.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DFDATADBC_V5
        {
            public Byte btDataFlag;			    // 数据类型    ,参见NDC_INSIDE_TYPE          
            public UInt32 dwTestSn;			    // 单测试过程唯一标识
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 82)]
            public byte[] dGARRAVEX;                 //只是用8个字节
        }

        /// <summary>
        /// 1+4+83 = 88 bytes, the same as DFDATA_V9.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DFDATADBC_V9
        {
            public Byte btDataFlag;			    // 数据类型    ,参见NDC_INSIDE_TYPE
            public UInt32 dwTestSn;			    // 单测试过程唯一标识
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 83)]
            public byte[] dGARRAVEX;                 //只是用8个字节
        }
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DFDATADBC_V12
        {
            /// <summary>
            /// Holds raw bytes only. The GARRAVEX values inside are read by the callers.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 70)]
            public byte[] GARRAVEXBuf;                 //这里是uint的

        }
        /// <summary>
        /// 1+4+85 = 90 bytes, the same as DFDATA_V16, so a V16 block holds 44 of either.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DFDATADBC_V16
        {
            public Byte btDataFlag;			    // 数据类型    ,参见NDC_INSIDE_TYPE
            public UInt32 dwTestSn;             // 单测试过程唯一标识
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 85)]
            public byte[] dGARRAVEX;                 //这里是uint的
        }
        /// <summary>
        /// 20180130升级新加
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)] //返回前采...
        public struct StepDFDATA
        {
            /// <summary>
            /// The struct packs to 4 + 5*4 + 1 + 8 + 4 = 37 bytes; the 8-byte time is unaligned
            /// after the single step-type byte.
            /// </summary>
            public UInt32 nCycleID;         // 循环次数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_SUB_STEP_COUNT)]
            public UInt32[] StepIDs;        // 相同步次号的为一步，最后的2个为产品特殊处理，分别对应循环步次，和DCR步次
            public byte btStepType;			// 步次类型 
            public UInt64 nFirstTotalTime;  //步次执行的时间
            public UInt32 nFirstSeqID;      //步次开始采集的时候对应的sequenceID
        }

        #region 消息头
        /// <summary>
        /// 20180130升级新加
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)] //返回前采...
        public struct StepDFDATA16
        {
            /// <summary>
            /// The leading fields match StepDFDATA byte for byte, so the first 37 bytes read the
            /// same in both step layouts.
            /// </summary>
            public UInt32 nCycleID;         // 循环次数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_SUB_STEP_COUNT)]
            public UInt32[] StepIDs;        // 相同步次号的为一步，最后的2个为产品特殊处理，分别对应循环步次，和DCR步次
            public byte btStepType;			// 步次类型 
            public UInt64 nFirstTotalTime;  //步次执行的时间
            public UInt32 nFirstSeqID;      //步次开始采集的时候对应的sequenceID
            /// <summary>
            /// 168*3/8 evaluates to 63 bytes, bringing the record to 100. The field is private, so
            /// only marshalling fills or reads it.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 168 * 3 / 8)]
            byte[] Param;                    //这里用于保存新的步次189，用于支持168步次
        }


        /// <summary>
        /// Packed with no padding, so the 5-byte BTSTime fields and the private bHaveCap byte leave
        /// the following doubles at unaligned offsets. Adding, removing or reordering any field,
        /// private ones included, moves every later offset.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StepInfo
        {
            public UInt32 nStepID;
            public UInt32 nCycleID;
            public byte btStepType;
            public byte nStepChgCount;
            public UInt32 nStartSeqID;
            public UInt32 nEndSeqID;
            public BTSTime TestTime;
            public BTSTime FirstTime;
            public float dStartVolt;
            public float dEndVolt;
            public UInt32 nStartCurrRange;
            public double dStartCurr;
            public UInt32 nEndCurrRange;
            public double dEndCurr;
            public double dCCap;
            public double dDCap;
            public double dCEng;
            public double dDEng;
            public float dTotalVolt;
            public UInt32 nDataCount;
            public BTSTime LastStepTotalTime;
            public UInt32 nSubStep2;
            public UInt32 nSubStep3;
            public UInt32 nSubStep4;
            public UInt32 nSubStep5;
            public short wYear;
            public byte btMonth;
            public byte btDay;
            public byte btHour;
            public byte btMin;
            public byte btSec;
            public BTSTime nChgTime;
            public BTSTime nDChgTime;
            public float dMaxVolt;
            public float dMinVolt;
            public short wStartYear;
            public byte btStartMonth;
            public byte btStartDay;
            public byte btStartHour;
            public byte btStartMin;
            public byte btStartSec;
            byte bHaveCap;
            public double dMaxChgCurr;
            public double dMinChgCurr;
            public double dMaxDChgCurr;
            public double dMinDChgCurr;
            public double dMaxChgPow;
            public double dMinChgPow;
            public double dMaxDChgPow;
            public double dMinDChgPow;
            public double fTotalCap;
            public double fTotalEng;
            public UInt32 nStepIndexInGarvimex;
        }

        /// <summary>
        /// With the default marshalling, Marshal.SizeOf counts each bool field as a 4-byte value.
        /// This layout's packed size therefore includes four bytes for each of the six flags.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct StepParamStruct
        {
            public UInt32 CycleID;
            public int StepIndex;
            public float TotalCCap;
            public float TotalDCap;
            public float TotalCEng;
            public float TotalDEng;
            public bool HaveSupCap;
            public float SupCap;
            public bool HaveMidVolt;
            public float MidVolt;
            public bool HaveCCCap;
            public float CCCap;
            public float CCTime;
            public UInt32 CCSeqID;
            public bool HavePlat;
            public float PlatCap;
            public float PlatTime;
            public bool HavePlat2;
            public float PlatCap2;
            public float PlatTime2;
            public bool HavePlat3;
            public float PlatCap3;
            public float PlatTime3;
            public float LastStepCap;
            public float LastStepEng;
            public float AutolineAccStepCap;
            public float AutolineAccStepEng;
            public float AccumulationCapInCycle;
        }

        #endregion
        /// <summary>
        /// 数据类型
        /// </summary>
        public enum DfDataValueType
        {
            /// <summary>
            /// The core members from undefine (0) to Eng_Wh_f (55) take implicit values in
            /// declaration order. Inserting one anywhere above Eng_Wh_f renumbers all later members
            /// and any numbers already stored. The aliases further down pin older names to those
            /// same values.
            /// </summary>
            undefine = 0,
            DataFlag,//数据类型
            SubDevID,//分机号
            ChannelID,//通道号
            AuxChlID,//附属通道号
            TestID,//测试编号
            TestSn,//单测试过程唯一标识序号
            Cycle,//循环号               
            StepID,//步次号
            StepType,//步次类型                
            StepChgCount,//步次切换次数                
            WorkType,//工步状态
            TestTime,//测试时间
            Volt,//电压                
            Curr,//电流                
            InterRes,//内阻                
            Tempature,//温度                
            CCap,//充电容量                
            DCCap,//放电容量                
            CEng,//充电能量                
            DCEng,//放电能量                
            ATime,//绝对时间(总)
            ATimeYear,//绝对时间(年)
            ATimeMonth,//绝对时间(月)
            ATimeDay,//绝对时间(日)
            ATimeHour,//绝对时间(时)
            ATimeMin,//绝对时间(分)
            ATimeSec,//绝对时间(秒)
            CurStepRange,//电流量程
            TotalTime,//总时间，毫秒
            LogCode,//日志代码
            LogValue1,//Log值1
            LogValue2,//Log值2
            LogValue3,//Log值3
            LogValue4,//Log值4
            LogValue5,//Log值5
            GUID,
            StepIndex,
            PlatDataIndex,
            IsStepLayerData,
            IsTestFinish,
            SubStep1,
            SubStep2,
            SubStep3,
            SubStep4,
            SubStep5,
            FirstTotalTime,
            FirstSeqID,
            IsEs,
            TimeInterval,
            StatusSwitchNum,
            TotalCap, //总充电容量
            TotalEng, //总充电能量
            ATimeMs,//绝对时间毫秒
            Cap_Ah_f,//容量不合并
            Eng_Wh_f,//能量不合并
            /// <summary>
            /// Each eN alias equals the core member with the same number; for example, e21 equals
            /// ATime and e52 equals TotalEng. Numbers without an alias are simply skipped.
            /// </summary>
            e1 = 1, e2 = 2, e3 = 3, e4 = 4, e5 = 5, e6 = 6, e7 = 7, e8 = 8, e9 = 9, e10 = 10, e11 = 11, e12 = 12, e13 = 13, e14 = 14, e15 = 15, e16 = 16, e17 = 17, e18 = 18, e19 = 19, e20 = 20, e21 = 21, e28 = 28, e29 = 29, e36 = 36, e37 = 37, e38 = 38, e39 = 39, e40 = 40, e49 = 49, e50 = 50, e51 = 51, e52 = 52,
            DF_TYPE_DATAFLAG = DataFlag, DF_TYPE_TESTID = TestID, DF_TYPE_CYCLEID = Cycle, DF_TYPE_STEPID = StepID, DF_TYPE_STEPTYPE = StepType, DF_TYPE_STEPCHGCOUNT = StepChgCount, DF_TYPE_WORKTYPE = WorkType, DF_TYPE_TEST_TIME = TestTime, DF_TYPE_VOLT = Volt, DF_TYPE_CURR = Curr, DF_TYPE_INTER_RES = InterRes, DF_TYPE_TEMPRATURE = Tempature, DF_TYPE_CCAP = CCap, DF_TYPE_DCCAP = DCCap, DF_TYPE_CENG = CEng, DF_TYPE_DCENG = DCEng, DF_TYPE_CURSTEPRANGE = CurStepRange, DF_TYPE_TEST_ATIME = ATime,
            DfVt_btDataFlag = DataFlag, DfVt_dwTestSn = TestSn, DfVt_dwCycle = Cycle, DfVt_wStepID = StepID, DfVt_btStepType = StepType, DfVt_btStepChgCount = StepChgCount, DfVt_dwWorkType = WorkType, DfVt_nTestTime = TestTime, DfVt_fVolt = Volt, DfVt_fCurr = Curr, DfVt_wInterRes = InterRes, DfVt_sTempature = Tempature, DfVt_nCCap = CCap, DfVt_nDCCap = DCCap, DfVt_nCEng = CEng, DfVt_nDCEng = DCEng, DfVt_aTime = ATime, DfVt_fCurStepRange = CurStepRange,
            ndcdata_cardid = DataFlag, ndcdata_unitid = SubDevID, ndcdata_chlid = ChannelID, ndcdata_auxchlid = AuxChlID, ndcdata_testid = TestID, ndcdata_rec = TestSn, ndcdata_cycid = Cycle, ndcdata_stepid = StepID, ndcdata_steptype = StepType, ndcdata_stepjmpcnt = StepChgCount, ndcdata_worktype = WorkType, ndcdata_testtime = TestTime, ndcdata_volt = Volt, ndcdata_curr = Curr, ndcdata_ir = InterRes, ndcdata_temp = Tempature, ndcdata_capacity_c = CCap, ndcdata_capacity_d = DCCap, ndcdata_energy_c = CEng, ndcdata_energy_d = DCEng, ndcdata_abstime = ATime, ndcdata_ris = CurStepRange, ndcdata_sum = TotalTime, ndcdata_logid = LogCode, ndcdata_logval1 = LogValue1, ndcdata_logval2 = LogValue2, ndcdata_logval3 = LogValue3, ndcdata_logval4 = LogValue4, ndcdata_logval5 = LogValue5, ndcdata_stp = StepIndex, ndcdata_gotost1 = SubStep1, ndcdata_gotost2 = SubStep2, ndcdata_gotost3 = SubStep3, ndcdata_gotost4 = SubStep4, ndcdata_gotost5 = SubStep5, fisrt_ndcdata_sum = FirstTotalTime, fisrt_ndcdata_rec = FirstSeqID, Tim_Time_Interval = TimeInterval, ndcdata_Total_capacity = TotalCap, ndcdata_TotalEng = TotalEng,
            DtIndex = TestSn, DtTimeMillisecond = ATimeMs, DtCurrent = Curr, DtVoltage = Volt, DtTestTime = TestTime, dtAuxTemperature = Tempature,
            //数据查看的列 (CAP/ENERGY and AH/WH: the charge and discharge capacity and energy, the pairs MergeCap and MergeEng name, in the run-info record's order)
            NDC_VALUE_TYPE_INDEX = TestSn, NDC_VALUE_TYPE_CYCLE = Cycle, NDC_VALUE_TYPE_STEP = StepID, NDC_VALUE_TYPE_STEPTIME = TestTime, NDC_VALUE_TYPE_VOLTAGE = Volt, NDC_VALUE_TYPE_CURRENT = Curr, NDC_VALUE_TYPE_POWER = 1006, NDC_VALUE_TYPE_CAPACITY,
            NDC_VALUE_TYPE_SPECCAPACITY, NDC_VALUE_TYPE_CAP = CCap, NDC_VALUE_TYPE_ENERGY = DCCap, NDC_VALUE_TYPE_ENERGYMWH = 1011, NDC_VALUE_TYPE_ENERGYRATIO, NDC_VALUE_TYPE_AH = CEng, NDC_VALUE_TYPE_WH = DCEng, NDC_VALUE_TYPE_STATE = WorkType,
            NDC_VALUE_TYPE_REALTIME = ATime, NDC_VALUE_TYPE_STARTDATETIME = 1017, NDC_VALUE_TYPE_STARTTIMESTAMP, NDC_VALUE_TYPE_ENDDATETIME, NDC_VALUE_TYPE_LAYERSTEP, NDC_VALUE_TYPE_LAYERCAPAC, NDC_VALUE_TYPE_LAYERTIME, NDC_VALUE_TYPE_LAYEROVER,
            NDC_VALUE_TYPE_CALSTATE, NDC_VALUE_TYPE_CALSTATE_STR, NDC_VALUE_TYPE_SYNC, NDC_VALUE_TYPE_TIMEZONE, NDC_VALUE_TYPE_RUNINFO, NDC_VALUE_TYPE_RUNINFO_STR, NDC_VALUE_TYPE_DIALOG_STR,
            #region DBC数据段
            /// <summary>
            /// From here on, each group is a base value plus 1 (the first member) up to a Max, in
            /// blocks of 100000. C# accepts any number in a range as an enum value, named or not.
            /// </summary>
            GARRAVEX = 100000,
            GARRAVEX1 = 100001,
            NDC_VALUE_TYPE_GARRAVEX_CUS_1 = GARRAVEX1,
            GARRAVEXMax = 199999,
            #endregion

            #region SMBUS数据段
            SMBUS = 200000,
            SMBUS1 = 200001,
            SmbusBit1 = SMBUS1, NDC_VALUE_TYPE_SMBUS_CUS_1 = SMBUS1,
            SMBUSMax = 299999,
            #endregion

            #region 自定义变量数据段
            CustomVar = 300000,
            CustomVar1 = 300001,
            CustomVarMax = 399999,
            #endregion

            #region 9S文件参数 开始-300
            DfParam9s = 400000,//文件参数
            DfParam9s1 = 400001,
            DfParam9sMax = 499999,
            #endregion

            #region 适配器变量段
            Adapter = 500000,
            Adapter1 = 500001,
            AdapterMax = 599999,
            #endregion
        }

        /// <summary>
        /// 19 columns in DFDATA_V5 and DFDATA_V9 field order. It omits SubDevID, ChannelID,
        /// AuxChlID and TestID, which those records do not carry.
        /// </summary>
        private static DfDataValueType[] _all79DataType = new[]
        {
            DfDataValueType.DataFlag, 
            DfDataValueType.TestSn, 
            DfDataValueType.Cycle, 
            DfDataValueType.StepID,
            DfDataValueType.StepType, 
            DfDataValueType.StepChgCount,
            DfDataValueType.WorkType,
            DfDataValueType.TestTime,
            DfDataValueType.Volt, 
            DfDataValueType.Curr,
            DfDataValueType.InterRes,
            DfDataValueType.Tempature,
            DfDataValueType.CCap, 
            DfDataValueType.DCCap,
            DfDataValueType.CEng,
            DfDataValueType.DCEng,
            DfDataValueType.ATime,
            DfDataValueType.CurStepRange,
            DfDataValueType.TotalTime,
        };

        /// <summary>
        /// Returns the same array instance each time, so changes made through it are seen by every
        /// other caller and by GetAllDataType.
        /// </summary>
        public static DfDataValueType[] All79DataType
        {
            get { return _all79DataType; }
        }

        /// <summary>
        /// The 19 columns of _all79DataType plus ATimeMs: 20, matching DFDATA_V16's field order.
        /// </summary>
        private static DfDataValueType[] _all84DataType = new[]
        {
            DfDataValueType.DataFlag, 
            DfDataValueType.TestSn, 
            DfDataValueType.Cycle, 
            DfDataValueType.StepID,
            DfDataValueType.StepType, 
            DfDataValueType.StepChgCount,
            DfDataValueType.WorkType,
            DfDataValueType.TestTime,
            DfDataValueType.Volt, 
            DfDataValueType.Curr,
            DfDataValueType.InterRes,
            DfDataValueType.Tempature,
            DfDataValueType.CCap, 
            DfDataValueType.DCCap,
            DfDataValueType.CEng,
            DfDataValueType.DCEng,
            DfDataValueType.ATime,
            DfDataValueType.CurStepRange,
            DfDataValueType.TotalTime,
            DfDataValueType.ATimeMs
        };

        /// <summary>
        /// Shared instance, as with All79DataType.
        /// </summary>
        public static DfDataValueType[] All84DataType
        {
            get { return _all84DataType; }
        }

        /// <summary>
        /// 23 columns in DFDATA_V2 field order, with sub-device, channel, aux-channel and test ID
        /// included. Like the lists below, this is a public writable field, so reassigning or
        /// editing it changes the default for all users.
        /// </summary>
        public static DfDataValueType[] DefaultValueType = new[]
        {
            DfDataValueType.DataFlag, 
            DfDataValueType.SubDevID, 
            DfDataValueType.ChannelID, 
            DfDataValueType.AuxChlID, 
            DfDataValueType.TestID, 
            DfDataValueType.TestSn, 
            DfDataValueType.Cycle, 
            DfDataValueType.StepID,
            DfDataValueType.StepType, 
            DfDataValueType.StepChgCount,
            DfDataValueType.WorkType,
            DfDataValueType.TestTime,
            DfDataValueType.Volt, 
            DfDataValueType.Curr,
            DfDataValueType.InterRes,
            DfDataValueType.Tempature,
            DfDataValueType.CCap, 
            DfDataValueType.DCCap,
            DfDataValueType.CEng,
            DfDataValueType.DCEng,
            DfDataValueType.ATime,
            DfDataValueType.CurStepRange,
            DfDataValueType.TotalTime,
        };

        /// <summary>
        /// GUID first, then the 23 default columns, then StepIndex, StatusSwitchNum and
        /// TimeInterval: 27 entries.
        /// </summary>
        public static DfDataValueType[] DefaultValueType83 = new[]
        {
            DfDataValueType.GUID,
            DfDataValueType.DataFlag,
            DfDataValueType.SubDevID, 
            DfDataValueType.ChannelID, 
            DfDataValueType.AuxChlID, 
            DfDataValueType.TestID, 
            DfDataValueType.TestSn, 
            DfDataValueType.Cycle, 
            DfDataValueType.StepID,
            DfDataValueType.StepType, 
            DfDataValueType.StepChgCount,
            DfDataValueType.WorkType,
            DfDataValueType.TestTime,
            DfDataValueType.Volt, 
            DfDataValueType.Curr,
            DfDataValueType.InterRes,
            DfDataValueType.Tempature,
            DfDataValueType.CCap, 
            DfDataValueType.DCCap,
            DfDataValueType.CEng,
            DfDataValueType.DCEng,
            DfDataValueType.ATime,
            DfDataValueType.CurStepRange,
            DfDataValueType.TotalTime,
            DfDataValueType.StepIndex,
            DfDataValueType.StatusSwitchNum,
            DfDataValueType.TimeInterval,
        };

        /// <summary>
        /// The 27 columns of DefaultValueType83 plus TotalCap and TotalEng: 29 entries.
        /// </summary>
        public static DfDataValueType[] DefaultValueType84 = new[]
        {
            DfDataValueType.GUID,
            DfDataValueType.DataFlag,
            DfDataValueType.SubDevID, 
            DfDataValueType.ChannelID, 
            DfDataValueType.AuxChlID, 
            DfDataValueType.TestID, 
            DfDataValueType.TestSn, 
            DfDataValueType.Cycle, 
            DfDataValueType.StepID,
            DfDataValueType.StepType, 
            DfDataValueType.StepChgCount,
            DfDataValueType.WorkType,
            DfDataValueType.TestTime,
            DfDataValueType.Volt, 
            DfDataValueType.Curr,
            DfDataValueType.InterRes,
            DfDataValueType.Tempature,
            DfDataValueType.CCap, 
            DfDataValueType.DCCap,
            DfDataValueType.CEng,
            DfDataValueType.DCEng,
            DfDataValueType.ATime,
            DfDataValueType.CurStepRange,
            DfDataValueType.TotalTime,
            DfDataValueType.StepIndex,
            DfDataValueType.StatusSwitchNum,
            DfDataValueType.TimeInterval,
            DfDataValueType.TotalCap,
            DfDataValueType.TotalEng,
        };

        /// <summary>
        /// 8 columns: TestSn, ATime, LogCode and the five LogValue slots that MAX_LOG_VALUE_COUNT
        /// sizes.
        /// </summary>
        public static DfDataValueType[] DefaultLogType = new[]
        {
            DfDataValueType.TestSn,
            DfDataValueType.ATime,
            DfDataValueType.LogCode,
            DfDataValueType.LogValue1,
            DfDataValueType.LogValue2,
            DfDataValueType.LogValue3,
            DfDataValueType.LogValue4,
            DfDataValueType.LogValue5,
        };

        /// <summary>
        /// Wraps one DfDataValueType. Its display text comes from Text, so an item whose id Text
        /// does not list shows as an empty string.
        /// </summary>
        public class DataTypeItem
        {
            private DfDataValueType _t;
            public DfDataValueType T
            {
                get { return _t; }
                set { _t = value; }
            }

            /// <summary>
            /// Leaves T at undefine (0), for which Text returns an empty string.
            /// </summary>
            public DataTypeItem()
            {
            }
            public DataTypeItem(DfDataValueType t)
            {
                _t = t;
            }

            /// <summary>
            /// Evaluated on each call, so the text follows whatever Resource returns at that
            /// moment.
            /// </summary>
            public override string ToString()
            {
                return Text(_t);
            }
        }
        /// <summary>
        /// Returns an empty string for any value not listed, including undefine, ATimeMs and the
        /// SMBUS, custom-variable, 9S and adapter ranges. Values strictly between GARRAVEX and GARRAVEXMax
        /// return their enum name.
        /// </summary>
        public static string Text(DfDataValueType t)
        {
            // Starts empty, so a value that matches no case and lies outside the GARRAVEX range
            // returns String.Empty, never null.
            String sName = String.Empty;
            switch (t)
            {
                // Each name is read from a Resource property on every call. TextToValueType
                // compares against the same properties, so the two functions invert each other for
                // every case listed here, as long as no two of these strings are equal.
                case NdcDefine.DfDataValueType.DataFlag:
                    sName = Resource.dataType;
                    break;
                case NdcDefine.DfDataValueType.SubDevID:
                    sName = Resource.unitID;
                    break;
                case NdcDefine.DfDataValueType.ChannelID:
                    sName = Resource.chlID;
                    break;
                case NdcDefine.DfDataValueType.AuxChlID:
                    sName = Resource.auxChlID;
                    break;
                case NdcDefine.DfDataValueType.TestID:
                    sName = Resource.testID;
                    break;
                case NdcDefine.DfDataValueType.TestSn:
                    sName = Resource.seqID;
                    break;
                case NdcDefine.DfDataValueType.Cycle:
                    sName = Resource.cycleID;
                    break;
                case NdcDefine.DfDataValueType.StepID:
                    sName = Resource.stepID;
                    break;
                case NdcDefine.DfDataValueType.StepType:
                    sName = Resource.stepType;
                    break;
                case NdcDefine.DfDataValueType.StepChgCount:
                    sName = Resource.stepChgCount;
                    break;
                case NdcDefine.DfDataValueType.WorkType:
                    sName = Resource.workStatus;
                    break;
                case NdcDefine.DfDataValueType.TestTime:
                    sName = Resource.stepTime;
                    break;
                case NdcDefine.DfDataValueType.Volt:
                    sName = Resource.volt;
                    break;
                case NdcDefine.DfDataValueType.Curr:
                    sName = Resource.curr;
                    break;
                case NdcDefine.DfDataValueType.InterRes:
                    sName = Resource.ir;
                    break;
                case NdcDefine.DfDataValueType.Tempature:
                    sName = Resource.temp;
                    break;
                case NdcDefine.DfDataValueType.CCap:
                    sName = Resource.ccap;
                    break;
                case NdcDefine.DfDataValueType.DCCap:
                    sName = Resource.dchgCap;
                    break;
                case NdcDefine.DfDataValueType.CEng:
                    sName = Resource.ceng;
                    break;
                case NdcDefine.DfDataValueType.DCEng:
                    sName = Resource.deng;
                    break;
                case NdcDefine.DfDataValueType.ATime:
                    sName = Resource.absTime;
                    break;
                case NdcDefine.DfDataValueType.ATimeYear:
                    sName = Resource.year;
                    break;
                case NdcDefine.DfDataValueType.ATimeMonth:
                    sName = Resource.month;
                    break;
                case NdcDefine.DfDataValueType.ATimeDay:
                    sName = Resource.day;
                    break;
                case NdcDefine.DfDataValueType.ATimeHour:
                    sName = Resource.hour;
                    break;
                case NdcDefine.DfDataValueType.ATimeMin:
                    sName = Resource.minute;
                    break;
                case NdcDefine.DfDataValueType.ATimeSec:
                    sName = Resource.Second;
                    break;
                case NdcDefine.DfDataValueType.CurStepRange:
                    sName = Resource.currRange;
                    break;
                case NdcDefine.DfDataValueType.TotalTime:
                    sName = Resource.totalTime;
                    break;
                case NdcDefine.DfDataValueType.TotalCap:
                    sName = Resource.totalCapp;
                    break;
                case NdcDefine.DfDataValueType.TotalEng:
                    sName = Resource.totalEngg;
                    break;
                case NdcDefine.DfDataValueType.LogCode:
                    sName = Resource.logCode;
                    break;
                case NdcDefine.DfDataValueType.LogValue1:
                    // Numbered columns append a digit to a shared prefix; for example, LogValue3
                    // becomes Resource.logValue + "3". TextToValueType rebuilds the same
                    // concatenations to match.
                    sName = Resource.logValue + "1";
                    break;
                case NdcDefine.DfDataValueType.LogValue2:
                    sName = Resource.logValue + "2";
                    break;
                case NdcDefine.DfDataValueType.LogValue3:
                    sName = Resource.logValue + "3";
                    break;
                case NdcDefine.DfDataValueType.LogValue4:
                    sName = Resource.logValue + "4";
                    break;
                case NdcDefine.DfDataValueType.LogValue5:
                    sName = Resource.logValue + "5";
                    break;
                case NdcDefine.DfDataValueType.GUID:
                    // GUID, ES and StatusSwitchNum use fixed literals rather than Resource, and
                    // TextToValueType matches them literally.
                    sName = "GUID";
                    break;
                case NdcDefine.DfDataValueType.StepIndex:
                    sName = Resource.stepIndex;
                    break;
                case NdcDefine.DfDataValueType.PlatDataIndex:
                    sName = Resource.platIndex;
                    break;
                case NdcDefine.DfDataValueType.IsStepLayerData:
                    sName = Resource.stepLayer;
                    break;
                case NdcDefine.DfDataValueType.IsTestFinish:
                    sName = Resource.finish;
                    break;
                case NdcDefine.DfDataValueType.SubStep1:
                    sName = Resource.step + "1";
                    break;
                case NdcDefine.DfDataValueType.SubStep2:
                    sName = Resource.step + "2";
                    break;
                case NdcDefine.DfDataValueType.SubStep3:
                    sName = Resource.step + "3";
                    break;
                case NdcDefine.DfDataValueType.SubStep4:
                    sName = Resource.step + "4";
                    break;
                case NdcDefine.DfDataValueType.SubStep5:
                    sName = Resource.step + "5";
                    break;
                case NdcDefine.DfDataValueType.FirstTotalTime:
                    sName = Resource.firstTotalTime;
                    break;
                case NdcDefine.DfDataValueType.FirstSeqID:
                    sName = Resource.firstSeqID;
                    break;
                case NdcDefine.DfDataValueType.IsEs:
                    sName = "ES";
                    break;
                case NdcDefine.DfDataValueType.TimeInterval:
                    sName = Resource.timeInterval;
                    break;
                case NdcDefine.DfDataValueType.StatusSwitchNum:
                    sName = "StatusSwitchNum";
                    break;
                default:
                    // GARRAVEX values are mapped by their enum name. For a value with no named member,
                    // ToString returns the number, which TextToValueType can parse back.
                    if ((int)t > (int)DfDataValueType.GARRAVEX
                        && (int)t < (int)DfDataValueType.GARRAVEXMax)
                    {//DBC数据
                        // Enum.ToString returns a member name when one exists, such as GARRAVEX1
                        // for 100001. When two names share a value, as GARRAVEX1 and
                        // NDC_VALUE_TYPE_GARRAVEX_CUS_1 do, which name comes back is not defined.
                        sName = t.ToString();
                    }
                    break;
            }
            return sName;
        }

        /// <summary>
        /// Compares str with the Text strings in a fixed order and returns the first match, or
        /// undefine when nothing matches. The == comparison is ordinal and case-sensitive, so a
        /// name that differs only in case or spacing is not recognised.
        /// </summary>
        public static NdcDefine.DfDataValueType TextToValueType(string str)
        {
            NdcDefine.DfDataValueType t = NdcDefine.DfDataValueType.undefine;
            // str must be non-null. A null passes these equality tests but throws at the IndexOf
            // call below, unless some Resource string is itself null.
            if (str == Resource.dataType)
            {
                t = NdcDefine.DfDataValueType.DataFlag;
            }
            else if (str == Resource.unitID)
            {
                t = NdcDefine.DfDataValueType.SubDevID;
            }
            else if (str == Resource.chlID)
            {
                t = NdcDefine.DfDataValueType.ChannelID;
            }
            else if (str == Resource.auxChlID)
            {
                t = NdcDefine.DfDataValueType.AuxChlID;
            }
            else if (str == Resource.testID)
            {
                t = NdcDefine.DfDataValueType.TestID;
            }
            else if (str == Resource.seqID)
            {
                t = NdcDefine.DfDataValueType.TestSn;
            }
            else if (str == Resource.cycleID)
            {
                t = NdcDefine.DfDataValueType.Cycle;
            }
            else if (str == Resource.stepID)
            {
                t = NdcDefine.DfDataValueType.StepID;
            }
            else if (str == Resource.stepType)
            {
                t = NdcDefine.DfDataValueType.StepType;
            }
            else if (str == Resource.stepChgCount)
            {
                t = NdcDefine.DfDataValueType.StepChgCount;
            }
            else if (str == Resource.workStatus)
            {
                t = NdcDefine.DfDataValueType.WorkType;
            }
            else if (str == Resource.stepTime)
            {
                t = NdcDefine.DfDataValueType.TestTime;
            }
            else if (str == Resource.volt)
            {
                t = NdcDefine.DfDataValueType.Volt;
            }
            else if (str == Resource.curr)
            {
                t = NdcDefine.DfDataValueType.Curr;
            }
            else if (str == Resource.ir)
            {
                t = NdcDefine.DfDataValueType.InterRes;
            }
            else if (str == Resource.temp)
            {
                t = NdcDefine.DfDataValueType.Tempature;
            }
            else if (str == Resource.ccap)
            {
                t = NdcDefine.DfDataValueType.CCap;
            }
            else if (str == Resource.dchgCap)
            {
                t = NdcDefine.DfDataValueType.DCCap;
            }
            else if (str == Resource.ceng)
            {
                t = NdcDefine.DfDataValueType.CEng;
            }
            else if (str == Resource.deng)
            {
                t = NdcDefine.DfDataValueType.DCEng;
            }
            else if (str == Resource.absTime)
            {
                t = NdcDefine.DfDataValueType.ATime;
            }
            else if (str == Resource.year)
            {
                t = NdcDefine.DfDataValueType.ATimeYear;
            }
            else if (str == Resource.month)
            {
                t = NdcDefine.DfDataValueType.ATimeMonth;
            }
            else if (str == Resource.day)
            {
                t = NdcDefine.DfDataValueType.ATimeDay;
            }
            else if (str == Resource.hour)
            {
                t = NdcDefine.DfDataValueType.ATimeHour;
            }
            else if (str == Resource.minute)
            {
                t = NdcDefine.DfDataValueType.ATimeMin;
            }
            else if (str == Resource.Second)
            {
                t = NdcDefine.DfDataValueType.ATimeSec;
            }
            else if (str == Resource.currRange)
            {
                t = NdcDefine.DfDataValueType.CurStepRange;
            }
            else if (str == Resource.totalTime)
            {
                t = NdcDefine.DfDataValueType.TotalTime;
            }
            else if (str == Resource.totalCapp)
            {
                t = NdcDefine.DfDataValueType.TotalCap;
            }
            else if (str == Resource.totalEngg)
            {
                t = NdcDefine.DfDataValueType.TotalEng;
            }
            else if (str == Resource.logCode)
            {
                t = NdcDefine.DfDataValueType.LogCode;
            }
            else if (str == Resource.logValue + "1")
            {
                t = NdcDefine.DfDataValueType.LogValue1;
            }
            else if (str == Resource.logValue + "2")
            {
                t = NdcDefine.DfDataValueType.LogValue2;
            }
            else if (str == Resource.logValue + "3")
            {
                t = NdcDefine.DfDataValueType.LogValue3;
            }
            else if (str == Resource.logValue + "4")
            {
                t = NdcDefine.DfDataValueType.LogValue4;
            }
            else if (str == Resource.logValue + "5")
            {
                t = NdcDefine.DfDataValueType.LogValue5;
            }
            else if (str == "GUID")
            {
                t = NdcDefine.DfDataValueType.GUID;
            }
            else if (str == Resource.stepIndex)
            {
                t = NdcDefine.DfDataValueType.StepIndex;
            }
            else if (str == Resource.platIndex)
            {
                t = NdcDefine.DfDataValueType.PlatDataIndex;
            }
            else if (str == Resource.stepLayer)
            {
                t = NdcDefine.DfDataValueType.IsStepLayerData;
            }
            else if (str == Resource.finish)
            {
                t = NdcDefine.DfDataValueType.IsTestFinish;
            }
            else if (str == Resource.step + "1")
            {
                t = NdcDefine.DfDataValueType.SubStep1;
            }
            else if (str == Resource.step + "2")
            {
                t = NdcDefine.DfDataValueType.SubStep2;
            }
            else if (str == Resource.step + "3")
            {
                t = NdcDefine.DfDataValueType.SubStep3;
            }
            else if (str == Resource.step + "4")
            {
                t = NdcDefine.DfDataValueType.SubStep4;
            }
            else if (str == Resource.step + "5")
            {
                t = NdcDefine.DfDataValueType.SubStep5;
            }
            else if (str == Resource.firstTotalTime)
            {
                t = NdcDefine.DfDataValueType.FirstTotalTime;
            }
            else if (str == Resource.firstSeqID)
            {
                t = NdcDefine.DfDataValueType.FirstSeqID;
            }
            else if (str == "ES")
            {
                t = NdcDefine.DfDataValueType.IsEs;
            }
            else if (str == Resource.timeInterval)
            {
                t = NdcDefine.DfDataValueType.TimeInterval;
            }
            else if (str == "StatusSwitchNum")
            {
                t = NdcDefine.DfDataValueType.StatusSwitchNum;
            }
            //其他特殊获取字段从这里判断即可，后续通道信息支持更新就可以不用判断了
            else if (str.IndexOf("GARRAVEX") != -1)
            {
                // Reached only when no fixed name matched and str contains "GARRAVEX".
                NdcDefine.DfDataValueType type = DfDataValueType.undefine;
                // This Enum.TryParse overload is case-sensitive and accepts member names such as
                // GARRAVEX1 (100001). When parsing fails, t stays undefine.
                if (Enum.TryParse<DfDataValueType>(str, out type))
                {
                    t = type;
                }
            }
            return t;
        }
        #endregion
    }
}
