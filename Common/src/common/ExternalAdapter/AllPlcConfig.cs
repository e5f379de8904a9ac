/*
 * Plain configuration classes that only hold settings and contain no logic. AllPlcConfig is the
 * root: it holds a list of EachPlcConfig, a list of ThirdSysInfo and an ExtAssociatProtFun. Each
 * EachPlcConfig holds connection settings, a CommErrLogicType, read frames, tri-colour light
 * entries, aux channel entries and write groups. Those nested types use the classes in
 * AllPlcConfigSub2.cs. Every member is a public get/set property except
 * ATFSpecifyProtoInfo.ConverInfo. Int and UInt32 members start at 0, while list and object members
 * stay null until something assigns them.
 */
using System;
using System.Collections.Generic;

namespace Common.ExternalAdapter
{
    /// <summary>
    /// Root object. The separate Count properties (PlcCount, ThirdSysCount and the totals) are
    /// independent of the list lengths, and nothing here keeps them in step.
    /// </summary>
    public class AllPlcConfig
    {
        public UInt32 JsonFileVer { get; set; }
        /// <summary>
        /// Raw bytes with no length rule. The list is null until assigned.
        /// </summary>
        public List<byte> GUID { get; set; }
        public int PlcCount {get;set;} = 0;
        public int AllLevelCount { get; set; } = 0;//记录所有PLC总共的需要这些数来解析数据包。
        public int AllSingleCount { get; set; } = 0;

        public int LevSyncTimeout { get; set; } = 0;
        public List<EachPlcConfig> PlcCfg { get; set; }
        public int ThirdSysCount { get; set; } = 0;
        public List<ThirdSysInfo> ThirdSysArray { get; set; }

        /// <summary>
        /// Null unless set, like every list and object member in these classes.
        /// </summary>
        public ExtAssociatProtFun ExtAssProt { get; set; }

    }

    public class ExtAssociatProtFun
    {
        public List<ExtAssociatProtItem> ExtAssProtItem { get; set; }
    }

    /// <summary>
    /// PlcIndex and LevelIndex are plain ints with no range check against PlcCfg or any level
    /// count.
    /// </summary>
    public class ExtAssociatProtItem
    {
        public int PlcIndex { get; set; } = 0;
        public int LevelIndex { get; set; } = 0;
        public List<int> LogicType { get; set; }
        public List<int> GroupList { get; set; }
        public int ResumeSendCtrlStepType { get; set; } = 0;
    }

    public class ThirdSysInfo
    {
        public int PlcIndex { get; set; } = 0;
        public int Level { get; set; } = 0;
        public int ExtDevType { get; set; } = 0;
        public int RunStatusDataIndex { get; set; } = 0;
        public int CodeDataIndex { get; set; } = 0;
    }

    /// <summary>
    /// Each entry holds both a custom and a specify variant of read frames, light states, aux
    /// entries and write groups next to an int ProtoType. Nothing in the class ties ProtoType to
    /// one variant, so the code reading it chooses which lists apply.
    /// </summary>
    public class EachPlcConfig
    {
        public UInt32 index { get; set; }
        public UInt32 IsTcpUdp { get; set; }
        public UInt32 IsServerClient { get; set; }
        /// <summary>
        /// Address bytes with no fixed length enforced. The same List&lt;byte&gt; form is used for
        /// GarvimexIP below.
        /// </summary>
        public List<byte> IP { get; set; }
        public int Port { get; set; }

        public int DevAddr { get; set; }

        public int CommTimeout { get; set; }

        public int RepeactReadToTimes { get; set; }

        public CommErrLogicType ErrLogicType { get; set; }

        public int FrameCommInterval { get; set; }

        public int LevelCount { get; set; } = 0;
        public int LevelStart { get; set; } = 0;
        public int SingleCount { get; set; } = 0;
        public int SingleStart { get; set; } = 0;
        public int ProtoType { get; set; } = 0;
        public List<ReadCustomFrameMsg> ReadCustomMsg { get; set; }
        public List<ReadSpecifyFrameMsg> ReadSpecifyMsg { get; set; }

        public int TriColLigCount { get; set; } = 0;
        public List<TriColorLightInfo> TriColLigArray { get; set; }

        public int AuxChlFolTempCount { get; set; } = 0;
        public List<AuxChlFollowTempInfo> AuxChlFolTempArray { get; set; }

        public int WriteGroupCount { get; set; } = 0;
        public List<CustomWriteInfoGroup> WriteCustomGroup { get; set; }
        public List<SpecifyWriteInfoGroup> WriteSpecifyGroup { get; set; }
    }


    /// <summary>
    /// LogicType is a selector stored beside all three sub-objects LT1, LT2 and LT3. Any of those
    /// sub-objects may be null, and none is cleared when another is chosen.
    /// </summary>
    public class CommErrLogicType
    {
        public UInt32 LogicType { get; set; } = 0;
        public ComErrLT1 LT1 { get; set; }
        public ComErrLT2 LT2 { get; set; }
        public ComErrLT3 LT3 { get; set; }
    }

    public class ComErrLT1
    {
        public UInt32 CommErrMax { get; set; } = 0;
    }

    public class ComErrLT2
    {
        public UInt32 StopComTimeLen { get; set; } = 0;
        public UInt32 StopComErrMax { get; set; } = 0;
    }


    public class ComErrLT3
    {
        public UInt32 ContinueErrCnt { get; set; } = 0;
        public UInt32 OfflineTimeLen { get; set; } = 0;
        public UInt32 NormalTimeLen { get; set; } = 0;
        public UInt32 OfflineCntInNormalTime { get; set; } = 0;
    }


    public class TriColorLightInfo
    {
        public UInt32 Level { get; set; } = 0;
        /// <summary>
        /// A list of address byte lists, so one light level can name several addresses.
        /// </summary>
        public List<List<byte>> ListGarvimexIP { get; set; }
        public int ProtoType { get; set; } = 0;
        public List<TCLCustomProtoInfo> CustomLedState { get; set; }
        public List<TCLSpecifyProtoInfo> SpecifyLedState { get; set; }
    }

    /// <summary>
    /// Each *Len value is stored separately from its byte list. Nothing checks, for example, that
    /// SendHeadLen equals SendHeadBuf.Count.
    /// </summary>
    public class TCLCustomProtoInfo
    {
        public int LedType { get; set; } = 0;
        public int SendDataType { get; set; } = 0;
        public int LedTargetValue { get; set; } = 0;
        public int SendHeadLen { get; set; } = 0;
        public List<byte> SendHeadBuf { get; set; }

        public int SendTailLen { get; set; } = 0;

        public List<byte> SendTailBuf { get; set; }

        /// <summary>
        /// RespLen has no initializer, unlike its neighbours, but as an int it still starts at 0.
        /// </summary>
        public int RespLen { get; set; }
        public int RespHeadLen { get; set; } = 0;

        public List<byte> RespHeadBuf { get; set; }

        public int RespTailLen { get; set; } = 0;

        public List<byte> RespTailBuf { get; set; }

        public DataInsertFormatInfo DataInsertFormat { get; set; }
    }


    public class TCLSpecifyProtoInfo
    {
        public int LedType { get; set; } = 0;
        public int SendDataType { get; set; } = 0;
        public int LedTargetLen { get; set; } = 0;
        public List<int> LedTargetValue { get; set; }
        public int FunType { get; set; } = 0;
        public int RegAddr { get; set; } = 0;
        public int RegBitAddr { get; set; } = 0;
    }

    public class AuxChlFollowTempInfo
    {
        public List<byte> GarvimexIP { get; set; }
        public UInt32 MainChl { get; set; } = 0;
        public UInt32 AuxUseType { get; set; } = 0;
        public UInt32 AuxValue { get; set; } = 0;
        public UInt32 Level { get; set; } = 0;
        public int ProtoType { get; set; } = 0;
        public List<ATFCustomProtoInfo> CustomATF { get; set; }
        public List<ATFSpecifyProtoInfo> SpecifyATF { get; set; }
    }

    public class ATFCustomProtoInfo
    {
        public int SendHeadLen { get; set; } = 0;
        public List<byte> SendHeadBuf { get; set; }

        public int SendTailLen { get; set; } = 0;

        public List<byte> SendTailBuf { get; set; }

        public int RespLen { get; set; }
        public int RespHeadLen { get; set; } = 0;

        public List<byte> RespHeadBuf { get; set; }

        public int RespTailLen { get; set; } = 0;

        public List<byte> RespTailBuf { get; set; }

        public DataInsertFormatInfo DataInsertFormat { get; set; }

        public int CustomStartCount { get; set; } = 0;

        public List<int> CustomStartGroup { get; set; }
    }

    public class ATFSpecifyProtoInfo
    {
        /// <summary>
        /// ConverInfo is a public field rather than a property. Any serializer or binding that
        /// handles only properties will skip it and leave it null.
        /// </summary>
        public DataConversionFormatInfo ConverInfo;
        public int FunType { get; set; } = 0;
        public int RegAddr { get; set; } = 0;
        public int RegBitAddr { get; set; } = 0;
        public int WriteRegLen { get; set; } = 0;
        public int SpecifyStartCount { get; set; } = 0;

        public List<int> SpecifyStartGroup { get; set; }
    }
}
