/*
 * Defines the packed byte layouts of a temp file's header and of the sub-head that precedes each
 * data block, plus helpers that scan a buffer for sub-heads and compute a byte checksum.
 * SeekToNextValidPos calls IsSubHeadValid at each offset in turn, so a reader can find the next
 * block after unreadable data. CaculateSum stands apart from the scan.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace TestCSharp
{
    class TmpFileDefine
    {
        #region ==结构体定义====================================================
        public const int TEMP_FILE_VERSION1 = 1;
        public const int TEMP_FILE_VERSION2 = 2;
        public const int TEMP_FILE_VERSION3 = 3;
        public const int TEMP_FILE_VERSION4 = 4;
        public const int TEMP_FILE_VERSION5 = 5;
        public const int TEMP_FILE_VERSION6 = 6;
        public const int TEMP_FILE_VERSION7 = 7;
        /// <summary>
        /// With Pack = 1 the TEMP_FILE_HEAD fields sum to exactly this: 11 + four single bytes +
        /// four uints (16) + two ulongs (16) + 16 + 37 = 100.
        /// </summary>
        public const int TMP_FILE_HEAD_SIZE = 100;

        const int MAX_STARTFLAG_LEN = 8;
        /// <summary>
        /// A sub-head matches only when all eight start-flag bytes equal this value.
        /// </summary>
        const int HEAD_START_FLAG = 0xFF;

        //每个临时文件的头结构
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TEMP_FILE_HEAD
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
            public byte[] szFlag;	//标识符	
            public byte btVersion;	//文件版本号	
            public byte btDevType; //设备类型	
            public byte btDevID;	//设备ID	
            public byte btCheckSum; //校验和，防止有异常
            public uint dwBgnDataPointt;//对应的数据的起始记录数	
            public uint dwEndDataPointt;	//对应的数据的结束记录数	
            public uint dwDataLen;	//数据长度	
            public uint dwPosOfDataToSave;//数据在本文件中开 始的位置
            public ulong nBgnDataPoint;//对应的数据的起始记录数	
            public ulong nEndDataPoint;//对应的数据的结束记录数
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] btGarvimexGuid;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 37)]
            public byte[] szReverse;        //保留
        };

        //临时文件子头结构
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TempFileSubHead
        {
            /// <summary>
            /// With Pack = 1 the sub-head is 8 + 4 + 1 = 13 bytes, with no padding.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_STARTFLAG_LEN)]
            public byte[] btStartFlag;              //8Byte的启动标签	
            public uint dwLen;                   //数据长度	
            public byte btCheckSum;
        };
        #endregion
        #region ####临时文件函数####
        /// <summary>
        ///  由索引点移到下一个有效位置
        /// </summary>
        /// <param name="pData"></param>
        /// <param name="nLen"></param>
        /// <param name="nCurrPos"></param>
        /// <returns>返回当前有效位置，没有返回-1</returns>
        public static int SeekToNextValidPos(byte[] pData, int nLen, int nCurrPos)
        {
            // Returns the first offset at or after nCurrPos holding a full start flag; for nLen
            // 20, offsets 13 to 19 can't fit eight bytes, so a scan reaching them returns -1.
            for (int i = nCurrPos; i < nLen; i++)
            {
                if (i >= nLen) return -1;
                if (IsSubHeadValid(pData, i, nLen))
                {
                    return i;
                }
            }
            return -1;
        }
        //判断当前数据块是否有效
        public static bool IsSubHeadValid(byte[] pData, int nPos, int nLen)
        {
            // Keeps every read below nLen; for nPos 13 and nLen 20, 13 + 8 = 21 > 20 gives false.
            if ((nPos + MAX_STARTFLAG_LEN) > nLen)
                return false;
            for (int i = 0; i < MAX_STARTFLAG_LEN; i++)
            {
                if (pData[nPos + i] != HEAD_START_FLAG)
                    return false;
            }
            return true;
        }
        //计算校验和
        public static byte CaculateSum(byte[] pData)
        {
            byte bytVal = 0x00;
            for (int i = 0; i < pData.Count(); i++)
            {
                // Byte addition wraps modulo 256, so 0xF0 + 0x20 gives 0x10; an empty array yields
                // 0.
                bytVal += pData[i];
            }
            return bytVal;
        }
        #endregion
    };

}
