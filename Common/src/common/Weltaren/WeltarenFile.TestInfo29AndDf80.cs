using System;
using System.Runtime.InteropServices;


namespace Common.Weltaren
{
    /// <summary>
    /// NDA文件格式
    /// </summary>
    public partial class WeltarenFile : IDisposable, IBTSFile
    {
        /// <summary>
        /// 通道挂机信息
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct WeltarenTestInfo29
        {
            /// <summary>
            /// With Pack = 1 every field follows the one before with no padding, so this struct
            /// must match the file record byte for byte; reordering or retyping a field shifts
            /// every later field.
            /// </summary>
            public byte btDevID;
            public byte btSubDevID;
            public byte btChlID;
            /// <summary>
            /// 挂机ID
            /// </summary>
            public Int64 nTestID;
            /// <summary>
            /// 截止电压上限
            /// </summary>
            public int lPrt_VolUp;
            /// <summary>
            /// 截止电压下限
            /// </summary>
            public int lPrt_VolLow;
            /// <summary>
            /// 截止电流上限
            /// </summary>
            public int lPrt_CurUp;
            /// <summary>
            /// 截止电流下限
            /// </summary>
            public int lPrt_CurLow;
            /// <summary>
            /// 温度
            /// </summary>
            public UInt16 wPrt_Temp;
            /// <summary>
            /// 设置采集电压
            /// </summary>
            public UInt16 wRec_Vol;
            /// <summary>
            /// 设置采集电流
            /// </summary>
            public UInt16 wRec_Cur;
            /// <summary>
            /// 采集间隔
            /// </summary>
            public UInt16 WRec_Interval;
            /// <summary>
            /// 挂机开始时的工步ID
            /// </summary>
            public UInt16 sStepID;
            /// <summary>
            /// 开始时间
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] chStartTimes;
            /// <summary>
            /// 结束时间
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] chEndTimes;
            /// <summary>
            /// 创建人
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public byte[] chCreators;
            /// <summary>
            /// 批次
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 90)]
            public byte[] chBatchs;
            /// <summary>
            /// 备注信息
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
            public byte[] chInfos;
            /// <summary>
            /// 并联通道
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] btParalChl;
            /// <summary>
            /// 二维码
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
            public byte[] chBarcode;
            /// <summary>
            /// 挂机名称
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public byte[] chTestName;
            /// <summary>
            /// 工步名称
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public byte[] chStepName;
        }

        /// <summary>
        /// 主控板数据结构Version>=0x80
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SvrDF80
        {
            /// <summary>
            /// CRC32校验 【32bits】
            /// </summary>
            public uint dwCrc32;
            /// <summary>
            /// The CRC field is four bytes ahead of this one; with Pack = 1, btDeviceID sits at
            /// offset 4.
            /// </summary>
            public byte btDeviceID;
            /// <summary>
            /// 数据状态位定义：1=输出数据【0V0A】
            /// bit0 = 不含最大最小奇点,0=从F0擦除;bit1 = 安时历史从0开始【S_AHPL_CLR_CFG=1】|bit3=0 删除数据设置；bit0~2：用户回收；bit4 = 安时历史从F0开始||bit1 = 1开启闲置【S_IDLE_ON_CFG】|bit3=1 闲置1秒录1个数据&& bit2 = 0
            /// </summary>
            public byte btDataFlag;
            public byte btSubDevID;
            public byte btChannelID;
            public byte btAuxChlID;
            public uint dwTestID;
            /// <summary>
            /// 在本挂机中的序号，每次上传时须加1
            /// </summary>
            public uint dwTestSn;
            /// <summary>
            /// 循环计数
            /// </summary>
            public uint dwCycle;
            /// <summary>
            /// 当前执行的工步ID
            /// </summary>
            public ushort wStepID;
            /// <summary>
            /// 当前执行的工步类型
            /// </summary>
            public byte btStepType;
            /// <summary>
            /// 当前工步执行的次数
            /// </summary>
            public byte btStepChgCount;
            /// <summary>
            /// 工作状态，0=静止，1=充电，2=放电，[0–1]静置，[2–3]采集器电压校准 [4－5]采集器电流校准 [6－7]采集器R校准
            /// </summary>
            public uint dwWorkType;
            /// <summary>
            /// 测试时间，单位：1ms
            /// </summary>
            public ulong dwTestTime;
            /// <summary>
            /// 当前电压，单位：1uV【S_GAIN_D1=1 时 单位：1 uVx10】
            /// </summary>
            public int dwVolt;
            /// <summary>
            /// 当前电流，单位：nA【S_GAIN_D1=1时，单位：100*nA】
            /// </summary>
            public int dwCurr;
            /// <summary>
            /// 当前内阻，单位：mΩ    【保留】
            /// </summary>
            public ushort wInterRes;
            /// <summary>
            /// 当前温度，0.5℃，下位机转换,SI16
            /// </summary>
            public ushort wTempature;
            /// <summary>
            /// 充电累计容量：单位：10nAH；满15 回0（实际差 3.2uAH ,计算时：1470开始补直 147u,清零时补回）
            /// </summary>
            public long nCCap;
            /// <summary>
            /// 充电累计能量，单位：1mWH；满7清0
            /// </summary>
            public long nCEng;
            /// <summary>
            /// 放电累计容量：单位：10nAH；
            /// </summary>
            public long nDCCap;
            /// <summary>
            /// 放电累计能量：单位：1mWH；
            /// </summary>
            public long nDCEng;
            /// <summary>
            /// 闹钟时间（从年头开始）
            /// </summary>
            public ushort wATimeYear;
            /// <summary>
            /// The alarm date is stored as separate bytes after a 16-bit year, with no padding
            /// between them because of Pack = 1.
            /// </summary>
            public byte btATimeMon;
            public byte btATimeDay;
            public byte btATimeHour;
            public byte btATimeMin;
            public byte btATimeSec;
            /// <summary>
            /// 当前允许的最大电流范围，单位：1nA 使用正负最大电流范围中，较大的那个范围
            /// </summary>
            public int dwCurStepRange;
        }

        /// <summary>
        /// This struct has no StructLayout attribute, so it takes the default sequential layout;
        /// both fields are 4 bytes, so its size is 8 either way.
        /// </summary>
        public struct Time64
        {
            /// <summary>
            /// Whole seconds; the nanosecond part is held separately in dwNS.
            /// </summary>
            public uint dwS; // seconds
            public uint dwNS; // nanoseconds
        }
    }
}
