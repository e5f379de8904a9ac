using Common.Ndc;

namespace Common
{
    /// <summary>
    /// 附属通道数据项的名称 (曲线的Y项和标签): 辅助通道 + 通道号 + [单位类别]
    /// </summary>
    public partial class AuxDataType
    {
        /// <summary>
        /// 通道名: 辅助通道 + AuxKey中的通道号 + [数据项的单位类别], 例如 "辅助通道3[温度]"
        /// </summary>
        public static string Text(type t, long nAuxKey)
        {
            return string.Format("{0}{1}[{2}]", Resource.Resource.auxChl, AuxKey.GetAuxID(nAuxKey), Unit.Text(UnitType(t)));
        }

        /// <summary>
        /// 通道名, bShowMapID 时在后面加上映射工具ID, 例如 "辅助通道3[温度](1)"
        /// </summary>
        public static string TextAux(type t, long nAuxKey, int nMapAuxID, bool bShowMapID)
        {
            string text = Text(t, nAuxKey);
            if (bShowMapID)
            {
                text += string.Format("({0})", nMapAuxID);
            }
            return text;
        }
    }
}
