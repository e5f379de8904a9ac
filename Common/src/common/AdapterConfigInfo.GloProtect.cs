/*
 * Keeps a list of global protection items, each pairing a comparison type and a jump target with a
 * conversion-function condition, and keeps their read-function references tied to an adapter.
 * Clone copies one item, or the whole list, through Serializer.CloneObject. RefreshElementInfo
 * walks the list and handles each item that is bound to a read function: it swaps in the adapter's
 * entry with the same name, or clears the binding. After a refresh, items point at the adapter's
 * current read-function objects and not at older ones.
 */
using System;
using System.Collections.Generic;


namespace Common
{
     [Serializable]
    public class AdapterGloPrtItem
    {
        /// <summary>
        /// New items compare with greater-or-equal unless a caller sets another type.
        /// </summary>
        private CompareBase.compareType _compareType = CompareBase.compareType.greaterOrEqual;
        /// <summary>
        /// 比较符
        /// </summary>
        public CompareBase.compareType CompareType
        {
            get { return _compareType; }
            set { _compareType = value; }
        }
        /// <summary>
        /// New items jump to the protect target unless a caller changes it.
        /// </summary>
        private ConditionStep.jumpType _jumpLine = ConditionStep.jumpType.protect;
        /// <summary>
        /// 跳转语句
        /// </summary>
        public ConditionStep.jumpType JumpLine
        {
            get { return _jumpLine; }
            set { _jumpLine = value; }
        }
        /// <summary>
        /// Stays null until assigned; RefreshElementInfo skips an item whose condition or ReadFun
        /// is null.
        /// </summary>
        private ConvertFunCondition _convertFunCnd;
        /// <summary>
        /// 保护通道
        /// </summary>
        public ConvertFunCondition ConvertFunCnd
        {
            get { return _convertFunCnd; }
            set { _convertFunCnd = value; }
        }


        /// <summary>
        /// 复制实例
        /// </summary>
        /// <returns></returns>
        public AdapterGloPrtItem Clone()
        {
            return Serializer.CloneObject<AdapterGloPrtItem>(this);
        }

    }
     [Serializable]
    public class AdapterGloProtect
    {
        /// <summary>
        /// Starts empty, but the setter accepts null, which HasPrt treats the same as an empty
        /// list.
        /// </summary>
        private List<AdapterGloPrtItem> _listPrtItem = new List<AdapterGloPrtItem>();
        /// <summary>
        /// 特殊协议通道列表
        /// </summary>
        public List<AdapterGloPrtItem> ListPrtItem
        {
            get { return _listPrtItem; }
            set { _listPrtItem = value; }
        }

        /// <summary>
        /// 复制实例
        /// </summary>
        /// <returns></returns>
        public AdapterGloProtect Clone()
        {
            return Serializer.CloneObject<AdapterGloProtect>(this);
        }
        public bool HasPrt()
        {
            if (_listPrtItem != null && _listPrtItem.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 刷新对象
        /// </summary>
        public void RefreshElementInfo(AdapterConfigInfo adapter)
        {
            try
            {
                if (!HasPrt())
                {
                    return;
                }
                // With no adapter, or one reporting no value, every bound ReadFun is cleared
                // instead of looked up.
                bool isclean = false;
                if (adapter == null || !adapter.HasValue())
                {
                    isclean = true;
                }

                int rowCount = _listPrtItem.Count;
                int row = 0;
                for (; row < rowCount; row++)
                {
                    AdapterGloPrtItem prtItem = _listPrtItem[row];
                    if (prtItem.ConvertFunCnd != null && prtItem.ConvertFunCnd.ReadFun != null)
                    {
                        if (isclean)
                        {
                            if (prtItem.ConvertFunCnd.ReadFun != null)
                            {
                                prtItem.ConvertFunCnd.ReadFun = null;
                            }
                        }
                        else
                        {
                            if (adapter.ReadFuns.ListReadFunItem != null && adapter.ReadFuns.ListReadFunItem.Count > 0)
                            {
                                // Matching is by FunName with ordinal, case-sensitive equality.
                                // For example, an item bound to a function named A is repointed at
                                // the adapter's own A object, and an item bound to a name the
                                // adapter lacks loses its ReadFun.
                                int index = adapter.ReadFuns.ListReadFunItem.FindIndex(p => p.FunName.Equals(prtItem.ConvertFunCnd.ReadFun.FunName));
                                if (index == -1)
                                {
                                    prtItem.ConvertFunCnd.ReadFun = null;
                                }
                                else
                                {
                                    prtItem.ConvertFunCnd.ReadFun = adapter.ReadFuns.ListReadFunItem[index];
                                }
                            }
                            else
                            {
                                prtItem.ConvertFunCnd.ReadFun = null;
                            }
                        }
                    }

                }
            }
            catch (Exception ee)
            {
                // Errors are logged and not thrown, so items handled before a failure keep their
                // new bindings and the rest stay unchanged.
                LogFile.LogErr(ee.ToString());
            }

        }
    }
}
