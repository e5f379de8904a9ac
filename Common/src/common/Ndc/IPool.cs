using static Common.Weltaren.Curve;
using System.Collections.Generic;

namespace Common.Ndc
{
    /// <summary>
    /// NDC数据类型接口
    /// </summary>
    public interface IPool
    {
        /// <summary>
        /// 记录序号
        /// </summary>
        uint SeqID(bool bAddMoveSeqID = true);

        /// <summary>
        /// [Property only read]NDC文件版本
        /// </summary>
        NdcDefine.NdcVer RealNdcVersion { get; }

        /// <summary>
        /// [Property only read]所循环统计数据
        /// </summary>
        List<CycleParam> ListCycle { get; }

        /// <summary>
        /// [Property only read]数据池已追加的序号偏移数值
        /// </summary>
        uint TotalMoveSeqID { get; }

        /// <summary>
        /// [Property only read]NDC文件中记录数注册数据
        /// </summary>
        uint TotalLogCount { get; }

        /// <summary>
        /// [Property only read]9S存贮数据映射的存储位置,根据Nda而来
        /// </summary>
        Dictionary<AxisType, DfParam> DicDfParam9 { get; }

        /// <summary>
        /// [Property only read]9S辅助通道映射的存储位置,根据Nda而来
        /// </summary>
        Dictionary<AxisType, DfParam> DicAuxData9 { get; }

        /// <summary>
        /// [Property only read]主通道数据类型-位置信息, 存储数据映射[Define.DfDataValueType，对应栏位]
        /// </summary>
        Dictionary<NdcDefine.DfDataValueType, int> DicDataType { get; }

        /// <summary>
        /// [Property only read]辅助通道数据类型-位置信息
        /// </summary>
        Dictionary<long, Dictionary<NdcDefine.DfDataValueType, int>> DicAuxDataType { get; }

        /// <summary>
        /// [Property only read]合并容量数据
        /// </summary>
        NdcDefine.DfDataValueType MergeCap { get; }

        /// <summary>
        /// [Property only read]合并能量数据
        /// </summary>
        NdcDefine.DfDataValueType MergeEng { get; }

        int TimeZoneAllMin { get; }

        /// <summary>
        /// Pool holding record nSeqID for auxiliary key nAuxKey.
        /// </summary>
        NdcPool GetNdcPool(uint nSeqID, long nAuxKey);

        uint GetRunSeq(uint nSeqID);

        /// <summary>
        /// 查询统计表是否存在指定数据类型[查询映射字典中出现]
        /// </summary>
        /// <param name="t">数据类型</param>
        /// <returns>若存在，返回true</returns>
        bool DetailExistsType(AxisType t);

        /// <summary>
        /// 返回指定类型存储位置
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        int GetDataPos(NdcDefine.DfDataValueType t);
    }
}
