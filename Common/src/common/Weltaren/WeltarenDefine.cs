/*
 * Helpers and fixed layouts for binary records: ToArray fits byte arrays to fixed field lengths,
 * ToSystemTime turns "date time" text into a SYSTEMTIME, and bit tests on a function word feed
 * ZaldemexFunction, which joins resource labels into one comma-separated string. The nested
 * structs use sequential layout with Pack = 1 and fixed-length ByValArray fields, so their
 * marshalled bytes follow declaration order with no padding.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Common.Weltaren
{
    public class WeltarenDefine
    {
        /// <summary>
        /// 修饰二进制数组大小到指定大小，不足用0填充
        /// </summary>
        /// <returns>返回一个byte[]二进制数组</returns>
        public static byte[] ToArray(byte[] value, int nSize)
        {
            // When the length already matches, the same array instance is returned rather than a
            // copy, so writing into the result also changes the caller's array.
            if (value.Count() == nSize) return value;
            byte[] data = new byte[nSize];
            // Math.Min covers both directions: 3 bytes fitted to 5 give those 3 bytes plus two
            // zeros, while 7 bytes fitted to 5 keep only the first 5. This suits a value meant for
            // a ByValArray field, whose array must have exactly SizeConst elements when
            // marshalled.
            Array.Copy(value, 0, data, 0, Math.Min(value.Count(), nSize)); return data;
        }

        /// <summary>
        /// Fields not set below, such as milliseconds and day of week, stay 0.
        /// </summary>
        public static SystemTime.SYSTEMTIME ToSystemTime(string str)
        {
            SystemTime.SYSTEMTIME stSys = new SystemTime.SYSTEMTIME();
            // The text must split on single spaces into exactly two parts; any other count,
            // including a double space, returns an all-zero SYSTEMTIME.
            string[] arry = str.Split(' ');
            // Date and time are checked separately, so "1-2 4:5:6" has only two date pieces and
            // sets just the time fields.
            if (arry.Count() == 2)
            {
                string[] arryDate = arry[0].Split('.', '-');
                string[] arryTime = arry[1].Split(':');
                // int.TryParse sets n to 0 on failure, so a non-numeric piece becomes 0 and never
                // carries over the previous piece's value. Example: "1.2.3 4:5:6" gives year 1,
                // month 2, day 3, hour 4, minute 5, second 6.
                int n = 0;
                if (arryDate.Count() == 3)
                {
                    int.TryParse(arryDate[0], out n);
                    stSys.wYear = (UInt16)n;
                    int.TryParse(arryDate[1], out n);
                    stSys.wMonth = (UInt16)n;
                    int.TryParse(arryDate[2], out n);
                    stSys.wDay = (UInt16)n;
                }
                if (arryTime.Count() == 3)
                {
                    int.TryParse(arryTime[0], out n);
                    stSys.wHour = (UInt16)n;
                    int.TryParse(arryTime[1], out n);
                    stSys.wMinute = (UInt16)n;
                    int.TryParse(arryTime[2], out n);
                    stSys.wSecond = (UInt16)n;
                }
            }
            return stSys;
        }

        /// <summary>		
        /// 判断是否是英文
        /// </summary>
        /// <param name="nZaldemexFunction"></param>
        /// <returns></returns>
        public static bool IsZaldemexEnglish(uint nZaldemexFunction)
        {
            // Tests bit 31; when it is clear, ZaldemexFunction uses the Chinese label instead.
            if ((nZaldemexFunction & 0x80000000) == 0) return false;
            return true;
        }

        /// <summary>		
        /// 判断是否是坡阶功能
        /// </summary>
        /// <param name="nZaldemexFunction"></param>
        /// <returns></returns>
        public static bool IsZaldemexSlope(uint nZaldemexFunction)
        {
            // Tests bit 30.
            if ((nZaldemexFunction & 0x40000000) == 0) return false;
            return true;
        }

        /// <summary>		
        /// 判断是否是负电压
        /// </summary>
        /// <param name="nZaldemexFunction"></param>
        /// <returns></returns>
        public static bool IsNegativeVolt(uint nZaldemexFunction)
        {
            // Tests bit 29.
            if ((nZaldemexFunction & 0x20000000) == 0) return false;
            return true;
        }

        /// <summary>		
        /// 判断是否支持并联容差
        /// </summary>
        /// <param name="nZaldemexFunction"></param>
        /// <returns></returns>
        public static bool IsDiffZaldemexParal(uint nZaldemexFunction)
        {
            // Tests bit 28.
            if ((nZaldemexFunction & 0x10000000) == 0) return false;
            return true;
        }

        /// <summary>		
        /// 判断是否支持循环伏安
        /// </summary>
        /// <param name="nZaldemexFunction"></param>
        /// <returns></returns>
        public static bool IsCV(uint nZaldemexFunction)
        {
            // Tests bit 27.
            if ((nZaldemexFunction & 0x08000000) == 0) return false;
            return true;
        }
        /// <summary>
        /// The language label is always added first, then one label for each set bit from 30 down
        /// to 27. Example: 0xC0000000 has bits 31 and 30 set, giving the English label, a comma,
        /// then the slope label.
        /// </summary>
        public static string ZaldemexFunction(uint nZaldemexFunction)
        {
            string sZaldemexFunction = string.Empty;
            if (IsZaldemexEnglish(nZaldemexFunction)) sZaldemexFunction += Resource.Resource.englishh + ",";
            else sZaldemexFunction += Resource.Resource.chinese + ",";
            if (IsZaldemexSlope(nZaldemexFunction)) sZaldemexFunction += Resource.Resource.slopeStep + ",";
            if (IsNegativeVolt(nZaldemexFunction)) sZaldemexFunction += Resource.Resource.negativeVoltage + ",";
            if (IsDiffZaldemexParal(nZaldemexFunction)) sZaldemexFunction += Resource.Resource.DiffZaldemexParal + ",";
            if (IsCV(nZaldemexFunction)) sZaldemexFunction += Resource.Resource.CyclicVoltammetry + ",";
            // Each label is added with a trailing comma, and TrimEnd removes the last one.
            return sZaldemexFunction.TrimEnd(',');
        }

        /// <summary>
        /// With Pack = 1, btStepType sits at offset 0 and nMidify_Index at offset 1, so the struct
        /// marshals to 1 + 5 × 4 = 21 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenModifyStepHead
        {
            /// <summary>
            /// 工步结构体
            /// </summary>
            public byte btStepType;
            public Int32 nMidify_Index;
            public Int32 nMidify_Step_ID;
            public Int32 nStepCount;
            public uint dwMax_Seq;
            public uint dwOffeset;
        }
        /// <summary>
        /// Marshals to 16 + 4 = 20 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenSimHead
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] btGuid;// 模拟依据GUID(唯一标志)
            public uint dwOffeset;
        }

        /// <summary>
        /// The byte arrays take 50 + 50 + 56 + 30 + 32 + 30 = 248 bytes. After the count byte,
        /// auxZaldemexVer always marshals 32 entries of 31 bytes each, whatever btAuxZaldemexCount
        /// holds, for 1241 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenVersionInfo
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
            public byte[] btServerVer; // server;current server config; client
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
            public byte[] btCurServerVer;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 56)]
            public byte[] btCurSClientVer;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public byte[] btGarvimexVer;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] btGarvimexSN;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public byte[] btMainZaldemexVer;
            public byte btAuxZaldemexCount;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public WeltarenAuxZaldemexVer[] auxZaldemexVer;
        }

        /// <summary>
        /// One byte of ID followed by a 30-byte version, 31 bytes per entry.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenAuxZaldemexVer
        {
            public byte btZaldemexID;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public byte[] btZaldemexVer;
        }

        /// <summary>
        /// Fields are read in declaration order with no padding, so changing the size or order of
        /// any field, including the SYSTEMTIME members, shifts every later offset.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenZaldemexSn
        {
            public byte btZaldemexID;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] btGuid;        // UUID
            public SystemTime.SYSTEMTIME stGuidTime;      // 日期的UUID
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13)]
            public byte[] btSN;
            public SystemTime.SYSTEMTIME stProductionTime;
            public SystemTime.SYSTEMTIME stEffectiveUseOf;
            public uint dwZaldemexFuncTion;
            public uint	dwKbChangeCount; // DAV10约版次
            public SystemTime.SYSTEMTIME stFirstCaliTime;
            public SystemTime.SYSTEMTIME stLatestCaliTime;
            public uint dwLatestCaliSoftWareVer;
            public uint dwLatestCaliToolingVer;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
            public byte[] btLatestCaliWorker; //UTF8
            public uint	dwCpn; // CPN
            public SystemTime.SYSTEMTIME stCpnTime;
        }

        /// <summary>
        /// Like WeltarenZaldemexSn, this starts with a 16-byte GUID and a 13-byte serial, but it
        /// has no leading ID byte and ends with two single-byte fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenGarvimexSn
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] btGuid;
            public SystemTime.SYSTEMTIME stGuidTime;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13)]
            public byte[] btSN;
            public SystemTime.SYSTEMTIME stProductionTime;
            public uint dwCnp;
            public SystemTime.SYSTEMTIME stCpnTime;
            public byte btCpnLanguate;
            public byte btCompatibility;
        }
    }
}
