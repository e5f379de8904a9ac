using System;
using System.Runtime.InteropServices;

namespace Common.Ndc
{
    /// <summary>
    /// Record layouts of the server's temporary data files (.raw/.vir) of versions 5 to 7, as
    /// SvrTmpFile reads them: a file of one version is a whole number of these records.
    /// </summary>
    public class RawFileDefine
    {
        //版本5
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DFDATA83
        {
            /// <summary>
            /// With Pack = 1 the fields are laid out in declaration order with no padding, so this
            /// list is the file record itself. Adding, removing, reordering or retyping a field
            /// changes the record size and every later offset. The GUID occupies exactly 16 bytes
            /// inline.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] GUID;                 //测试GUID
            public Byte btDataFlag;			    // 数据类型    ,参见NDC_INSIDE_TYPE
            public Byte btSubDevID;			    // 分机号
            public Byte btChannelID;			// 通道号
            public Byte btAuxChlID;			    //附属的通道ID
            public UInt32 dwTestID;             // 测试编号
            public UInt32 dwTestSn;			    // 单测试过程唯一标识
            public UInt32 dwCycle;			    // 循环次数
            public UInt16 sStepID;				// 步次号
            public byte btStepType;			    // 步次类型 
            public Byte btStepChgCount;		    //步次切换次数
            public UInt64 nTestTime;			// 采样时间
            public UInt32 dwWorkType;			// 工步状态
            public float fVolt;                 // 电压
            public float fCurr;                 // 电流
            public Int16 wInterRes;             // 内阻
            /// <summary>
            /// The value is scaled by 100, so a stored 2534 means 25.34.
            /// </summary>
            public Int16 wTempature;			// 环境温度 扩大100倍
            public double dCCap;                // 充电容量
            public double dDCCap;				// 放电容量
            public double dCEng;                // 充电能量
            public double dDCEng;               // 放电能量
            /// <summary>
            /// ATime_t is marshalled inline, so its own layout is part of this record's size.
            /// </summary>
            public NdcDefine.ATime_t aTime;     //绝对时间
            public float fCurStepRange;         //电流量程
            public UInt64 nTotalTime;           //总时间，毫秒
            public UInt32 nStepIndex;           //步次索引
            public UInt16 sRunIndex;            //运行索引
            public UInt32 nTimeInterval;        //记录间隔
        }

        //版本6：DFDATA83加绝对时间的毫秒
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DFDATA83Ex
        {
            /// <summary>
            /// The fields up to aTime match DFDATA83. The inserted wATimeMS shifts every later
            /// field by 2 bytes, so a version 5 record cannot be read with this layout.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] GUID;                 //测试GUID
            public Byte btDataFlag;			    // 数据类型    ,参见NDC_INSIDE_TYPE
            public Byte btSubDevID;			    // 分机号
            public Byte btChannelID;			// 通道号
            public Byte btAuxChlID;			    //附属的通道ID
            public UInt32 dwTestID;             // 测试编号
            public UInt32 dwTestSn;			    // 单测试过程唯一标识
            public UInt32 dwCycle;			    // 循环次数
            public UInt16 sStepID;				// 步次号
            public byte btStepType;			    // 步次类型 
            public Byte btStepChgCount;		    //步次切换次数
            public UInt64 nTestTime;			// 采样时间
            public UInt32 dwWorkType;			// 工步状态
            public float fVolt;                 // 电压
            public float fCurr;                 // 电流
            public Int16 wInterRes;             // 内阻
            public Int16 wTempature;			// 环境温度 扩大100倍
            public double dCCap;                // 充电容量
            public double dDCCap;				// 放电容量
            public double dCEng;                // 充电能量
            public double dDCEng;               // 放电能量
            public NdcDefine.ATime_t aTime;     //绝对时间
            public UInt16 wATimeMS;             //绝对时间的毫秒
            public float fCurStepRange;         //电流量程
            public UInt64 nTotalTime;           //总时间，毫秒
            public UInt32 nStepIndex;           //步次索引
            public UInt16 sRunIndex;            //运行索引
            public UInt32 nTimeInterval;        //记录间隔
        }

        //版本7：DFDATA83Ex加总容量、总能量
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DFDATA84
        {
            /// <summary>
            /// Every field before dTotalCap is byte for byte the same as DFDATA83Ex. The two
            /// doubles appended at the end make the record 16 bytes longer.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] GUID;                 //测试GUID
            public Byte btDataFlag;			    // 数据类型    ,参见NDC_INSIDE_TYPE
            public Byte btSubDevID;			    // 分机号
            public Byte btChannelID;			// 通道号
            public Byte btAuxChlID;			    //附属的通道ID
            public UInt32 dwTestID;             // 测试编号
            public UInt32 dwTestSn;			    // 单测试过程唯一标识
            public UInt32 dwCycle;			    // 循环次数
            public UInt16 sStepID;				// 步次号
            public byte btStepType;			    // 步次类型 
            public Byte btStepChgCount;		    //步次切换次数
            public UInt64 nTestTime;			// 采样时间
            public UInt32 dwWorkType;			// 工步状态
            public float fVolt;                 // 电压
            public float fCurr;                 // 电流
            public Int16 wInterRes;             // 内阻
            public Int16 wTempature;			// 环境温度 扩大100倍
            public double dCCap;                // 充电容量
            public double dDCCap;				// 放电容量
            public double dCEng;                // 充电能量
            public double dDCEng;               // 放电能量
            public NdcDefine.ATime_t aTime;     //绝对时间
            public UInt16 wATimeMS;             //绝对时间的毫秒
            public float fCurStepRange;         //电流量程
            public UInt64 nTotalTime;           //总时间，毫秒
            public UInt32 nStepIndex;           //步次索引
            public UInt16 sRunIndex;            //运行索引
            public UInt32 nTimeInterval;        //记录间隔
            public double dTotalCap;            //总容量
            public double dTotalEng;            //总能量
        }
    }
}
