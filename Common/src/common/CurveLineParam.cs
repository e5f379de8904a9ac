/*
 * Describes one curve plotted in the curve window: which data item it shows, which of the four Y
 * axes it uses, its colour and visibility, and which aux-channel or signal it comes from. The
 * properties marked IniConventionalAttributes make up the stored state. AuxID, AuxType and TypeID
 * are not stored; each read works them out again from AuxKey through Ndc.AuxKey. Clone, Equal and
 * ToString let callers copy a setting, test whether a setting changed, and label the curve.
 */
using System;
using System.Drawing;

namespace Common
{
    /// <summary>
    /// Y轴
    /// </summary>
    public enum YAxisType
    {
        /// <summary>
        /// Values are consecutive from 0, so Y4 is 3.
        /// </summary>
        Y1 = 0,
        Y2,
        Y3,
        Y4,
    }

    /// <summary>
    /// 曲线窗体中一条Y轴曲线的参数
    /// </summary>
    [Serializable]
    public class CurveLineParam
    {
        /// <summary>
        /// 数据项
        /// </summary>
        [IniConventionalAttributes]
        public Weltaren.Curve.AxisType AxisType { get; set; } = Weltaren.Curve.AxisType.volt;

        /// <summary>
        /// 所在Y轴
        /// </summary>
        [IniConventionalAttributes]
        public YAxisType YAxisType { get; set; } = YAxisType.Y1;

        /// <summary>
        /// 曲线颜色
        /// </summary>
        [IniConventionalAttributes]
        public Color Color { get; set; } = Color.Red;

        /// <summary>
        /// 是否显示
        /// </summary>
        [IniConventionalAttributes]
        public bool IsShow { get; set; } = true;

        /// <summary>
        /// 附属通道数据类型
        /// </summary>
        [IniConventionalAttributes]
        public AuxDataType.type AuxDataType { get; set; }

        /// <summary>
        /// 附属通道唯一标示
        /// </summary>
        [IniConventionalAttributes]
        public long AuxKey { get; set; }

        /// <summary>
        /// 附属通道映射工具ID
        /// </summary>
        [IniConventionalAttributes]
        public int MapAuxID { get; set; }

        /// <summary>
        /// 自定义数据类型
        /// </summary>
        [IniConventionalAttributes]
        public byte CustomType { get; set; }

        /// <summary>
        /// 联锁测试NdfAuxKey
        /// </summary>
        [IniConventionalAttributes]
        public string NdfAuxKey { get; set; } = string.Empty;

        /// <summary>
        /// 联锁测试NdfAux对应单元信息
        /// </summary>
        [IniConventionalAttributes]
        public Unit.UnitIndex NdfAuxUnitIndex { get; set; }

        /// <summary>
        /// 信号名
        /// </summary>
        [IniConventionalAttributes]
        public string SignalName { get; set; } = string.Empty;

        /// <summary>
        /// 信号单位
        /// </summary>
        [IniConventionalAttributes]
        public string SignalUnit { get; set; } = string.Empty;

        /// <summary>
        /// 附属通道ID
        /// </summary>
        public int AuxID { get { return Ndc.AuxKey.GetAuxID(AuxKey); } }

        /// <summary>
        /// 附属通道类型
        /// </summary>
        public int AuxType { get { return Ndc.AuxKey.GetAuxType(AuxKey); } }

        /// <summary>
        /// 数据类型ID
        /// </summary>
        public int TypeID { get { return Ndc.AuxKey.GetAuxTypeID(AuxKey); } }

        /// <summary>
        /// The copy is made by Serializer.CloneObject and therefore depends on the class staying
        /// [Serializable].
        /// </summary>
        public CurveLineParam Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// Compares every stored property, but not the three values derived from AuxKey, which
        /// follow from AuxKey anyway. This is a separate method, not an override, so Equals and ==
        /// still compare references. A null item throws NullReferenceException.
        /// </summary>
        public bool Equal(CurveLineParam item)
        {
            return item.AxisType == AxisType && item.YAxisType == YAxisType && item.Color == Color && item.IsShow == IsShow
                && item.AuxDataType == AuxDataType && item.AuxKey == AuxKey && item.MapAuxID == MapAuxID && item.CustomType == CustomType
                && item.NdfAuxKey == NdfAuxKey && item.NdfAuxUnitIndex == NdfAuxUnitIndex
                && item.SignalName == SignalName && item.SignalUnit == SignalUnit;
        }

        /// <summary>
        /// 标签中的Y项: 信号名, 没有时为数据项文字
        /// </summary>
        public override string ToString()
        {
            // A name made only of whitespace counts as missing, so the label falls back to the
            // data item's text.
            if (!string.IsNullOrWhiteSpace(SignalName))
            {
                return SignalName;
            }
            return Weltaren.Curve.Text(AxisType);
        }
    }
}
