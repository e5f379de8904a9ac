/*
 * Declares fixed byte layouts for a task header record and its channel, test and progress entries.
 * The sequential layout, Pack = 1 and the ByValArray sizes fix each struct's marshaled byte size
 * and field offsets, so stored or exchanged records stay compatible only while field order, types
 * and SizeConst values are unchanged.
 */
using System;
using System.Runtime.InteropServices; 
 
namespace TorteNix
{
    public class TaskStruct
    { 
        public const int CURR_VER = 1;
 

        /// <summary>
        /// With Pack = 1 no padding is inserted between fields. Every ByValArray field must be
        /// given an array of exactly its SizeConst length before marshaling, otherwise marshaling
        /// throws.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TaskHead
        {
            public int Ver;
            public int InstallModee;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
            public byte[] OldPath;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
            public byte[] NewPath;

            public int OldVer;
            public int NewVer;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public byte[] MsiName;

            //int 类型的倒计时，此倒计时表示再次执行此程序将倒计时倒计到0,一般是每执行一次倒计时加1
            //int 的组成是前面1个表示倒计时长度的索引，后面三个位置是依懒的进度
            //如索引如果是0，则倒计时长度为30，如果索引是1，则倒计时长度为60
            //索引的最大值不能操作3,索引是前1个字节
            //进度占后三个字间，是一个从0开始的数，即0~9999999 ，超过此数将使用索引加1
            //如此表示倒计时:1表示倒计时进度，2表示倒计时长度
            //[索引1byte] [进度3byte]
            public int ProgressIndex;

            /// <summary>
            /// Thirty ints marshal inline as 120 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public int[] ListProgress;

            /// <summary>
            /// Thirty 8-byte entries marshal inline as 240 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public ProgressStatusStruct[] ListProgressStatus;
            public ProgressStatusStruct CurrStatus;


            public uint NewSvrIP;
            public int NewDbPort;

            public uint OldSvrIP;
            public int OldDbPort;

            /// <summary>
            /// A bool without a MarshalAs attribute marshals as a 4-byte Win32 BOOL, not a single
            /// byte.
            /// </summary>
            public bool CopyHisTest;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 300)]
            public uint[] ListDevUid;

            public int Clock;

            //最后停止的设备储存记录
            public StructPos ListStopedChl;

            //全部测试
            public StructPos ListAllTest;


            /// <summary>
            /// Also marshaled as a 4-byte value, like CopyHisTest.
            /// </summary>
            public bool IsCurrentFinished;
            //保留1023
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1023)]
            public byte[] Param;
            
        }
        /// <summary>
        /// Has no StructLayout attribute, so it uses the default sequential layout and marshals as
        /// two 4-byte values.
        /// </summary>
        public struct StructPos
        {
            public uint Start;
            public uint Len;
        };
        /// <summary>
        /// Default packing applies here, so padding follows the byte fields, unlike
        /// TaskTestStruct's packed layout.
        /// </summary>
        public struct TaskChannelStruct
        {
            public uint SvrIP;
            public uint DevIP;
            public byte DevType;
            public int DevID;
            public byte UnitID;
            public int ChlID;
        };

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TaskTestStruct
        {
            public uint SvrIP;
            public byte DevType;
            public int DevID;
            public byte UnitID;
            public int ChlID;

            public uint TestID;
            /// <summary>
            /// These bool fields each take 4 bytes when marshaled.
            /// </summary>
            public bool IsCurrTest;

            public bool Finished;
            public bool Running;
            public bool Success;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
            public byte[] NdcPath;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
            public byte[] NdcRealPath;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] TableName;
        };
        /// <summary>
        /// Each entry is 8 bytes, two ints.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ProgressStatusStruct
        {
            //时间秒数
            public int T;
            //进度0~100
            public int Progress;
        }
    }
}
