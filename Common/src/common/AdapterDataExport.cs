using System;
using System.Collections.Generic;
using static Common.AdapterEnum;

namespace Common
{
    /// <summary>
    /// 统计变量的定义: name, kind, how its samples are reduced and its unit.
    /// </summary>
    [Serializable]
    public class AdapterVarBase
    {
        public string Name { get; set; } = string.Empty;
        public VarTypes VarType { get; set; } = VarTypes.Custom;
        public CalcTypes CalcType { get; set; } = CalcTypes.Undefined;
        public string Unit { get; set; } = string.Empty;
    }

    /// <summary>
    /// 一个统计变量: its definition, the PLC read signals it is computed from and the layers
    /// (cycle, step) it is kept for.
    /// </summary>
    [Serializable]
    public class AdapterVar
    {
        public AdapterVarBase VarItem { get; set; } = new AdapterVarBase();
        public VarTypes VarType
        {
            get { return VarItem.VarType; }
            set { VarItem.VarType = value; }
        }
        public List<AdapterReadElement> ListReadItem { get; set; } = new List<AdapterReadElement>();
        public List<StatLayerTypes> ListStatLayer { get; set; } = new List<StatLayerTypes>();

        public bool HasCycle()
        {
            return ListStatLayer.Contains(StatLayerTypes.CycleLayer);
        }

        public bool HasStep()
        {
            return ListStatLayer.Contains(StatLayerTypes.StepLayer);
        }
    }

    /// <summary>
    /// 数据导出: the statistic variables kept in the data file.
    /// </summary>
    [Serializable]
    public class AdapterDataExport
    {
        public List<AdapterVar> ListAdapterVar { get; set; } = new List<AdapterVar>();

        public bool HasValue()
        {
            return ListAdapterVar != null && ListAdapterVar.Count > 0;
        }

        /// <summary>
        /// 读信号变化后更新: a selected signal that no longer exists is dropped, the others take
        /// the current element.
        /// </summary>
        public void RefreshElementInfo(List<AdapterReadElement> listReadElement)
        {
            try
            {
                foreach (AdapterVar item in ListAdapterVar)
                {
                    for (int i = 0; i < item.ListReadItem.Count; i++)
                    {
                        int nIndex = listReadElement.FindIndex(p => p.Name.Equals(item.ListReadItem[i].Name));
                        if (nIndex == -1)
                        {
                            item.ListReadItem.RemoveAt(i);
                            i--;
                            continue;
                        }
                        item.ListReadItem[i] = listReadElement[nIndex];
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Appends errors tagged with the variable index: a blank or repeated name, or no read
        /// signal selected. True means checking completed.
        /// </summary>
        public bool CheckingParam(List<AdapterErr> listErr)
        {
            try
            {
                int nCount = ListAdapterVar == null ? 0 : ListAdapterVar.Count;
                for (int i = 0; i < nCount; i++)
                {
                    AdapterVar item = ListAdapterVar[i];
                    string strName = item.VarItem.Name;
                    if (string.IsNullOrWhiteSpace(strName))
                    {
                        listErr.Add(new AdapterErr(i, ErrTypes.StatVar, string.Format(Resource.Resource1.empty, Resource.Resource.exportData)));
                    }
                    else if (ListAdapterVar.FindIndex(i + 1, p => strName.Equals(p.VarItem.Name)) != -1)
                    {
                        listErr.Add(new AdapterErr(i, ErrTypes.StatVar, string.Format("{0}名称重复", strName)));
                    }
                    if (item.ListReadItem == null || item.ListReadItem.Count <= 0)
                    {
                        listErr.Add(new AdapterErr(i, ErrTypes.StatVar, string.Format("{0}未勾选PLC读信号", strName)));
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
    }
}
