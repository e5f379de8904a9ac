/*
 * Holds an ordered list of join items, each either literal separator text or a signal, and builds
 * one display string from them. SetJoinSignalInfo passes each signal item's content and
 * JoinSignal, together with the DBC lists and SMBUS data, to Grouping.SetJoinSignalInfo.
 * GetJoinValue then decodes each signal from the virtual auxiliary channel whose AuxID matches and
 * concatenates the results with the separators in list order. GetCalcColWidthStr builds a
 * placeholder string of the same shape for estimating column width. The list-walking methods catch
 * and log exceptions, returning an empty list, false or an empty string instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Common
{
    /// <summary>
    /// Garravex 拼接项结构
    /// </summary>
    [System.Serializable]
    public class GarravexJoin
    {
        #region 成员变量
        /// <summary>
        /// List order is output order. HasValue and JoinCount treat a null list as empty; the other
        /// methods end up in their catch blocks instead.
        /// </summary>
        private List<GarravexJoinItem> _listJoinItem = new List<GarravexJoinItem>(); // 列表拼接项
        /// <summary>
        /// 拼接项列表
        /// </summary>
        public List<GarravexJoinItem> ListJoinItem
        {
            get { return _listJoinItem; }
            set { _listJoinItem = value; }
        }
        #endregion 成员变量

        /// <summary>
        /// 构造函数
        /// </summary>
        public GarravexJoin()
        {
            _listJoinItem = new List<GarravexJoinItem>();
        }
        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>实例克隆后的拷贝对象</returns>
        public GarravexJoin Clone()
        {
            return Serializer.CloneObject<GarravexJoin>(this);
        }
        /// <summary>
        /// 判断是否已拼接
        /// </summary>
        /// <returns>已拼接或未拼接</returns>
        public bool HasValue()
        {
            if (_listJoinItem != null && _listJoinItem.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 获取拼接项数
        /// </summary>
        /// <returns>拼接项数</returns>
        public int JoinCount()
        {
            // Yields 0 for a null or empty list, otherwise Count with separators included; items
            // [Signal, JoinChar, Signal] give 3.
            if (_listJoinItem == null || _listJoinItem.Count <= 0)
            {
                return 0;
            }
            return _listJoinItem.Count;
        }
        /// <summary>
        /// 获取除当前拼接项索引号以外的信号字符串组
        /// </summary>
        /// <param name="nCurrIndex">当前拼接项索引,不包括此项</param>
        /// <returns>除当前信息以外的信号字符串组</returns>
        public List<string> GetExceptCurrSignals(int nCurrIndex)
        {
            List<string> listVal = new List<string>();
            try
            {
                // Skips the item at nCurrIndex and every separator, returning the content of the
                // other items in order. For [Signal "A", JoinChar "-", Signal "B"] and nCurrIndex
                // 0 the result is ["B"]. An index outside the list excludes nothing.
                int nCount = _listJoinItem.Count;
                for (int nIndex = 0; nIndex < nCount; ++nIndex)
                {
                    GarravexJoinItem joinItem = _listJoinItem[nIndex];
                    if (nIndex != nCurrIndex)
                    {
                        if (joinItem.JoinType != BmsEnum.JoinTypes.JoinChar)
                        {
                            listVal.Add(joinItem.JoinContent);
                        }
                    }
                }

                return listVal;
            }
            catch (Exception ex)
            {
                // On failure the caller gets a fresh empty list, not the partly filled one.
                LogFile.LogErr(ex.ToString());
                List<string> listTmp = new List<string>();
                return listTmp;
            }
        }
        /// <summary>
        /// 设置拼接的信号信息
        /// </summary>
        /// <param name="listGarravex">CAN DBC链表</param>
        /// <param name="smbus">SMBUS 数据</param>
        /// <param name="cusVarGrous">用户变量分组</param>
        public void SetJoinSignalInfo(List<GARRAVEX> listGarravex, SMBUS smbus, Grouping cusVarGrous)
        {
            try
            {
                // Only Signal items are passed on, since separators need no resolving. The try
                // wraps the whole loop, so an exception on one item leaves every later item
                // unresolved.
                foreach (var item in _listJoinItem)
                {
                    if (item.JoinType == BmsEnum.JoinTypes.Signal)
                    {
                        cusVarGrous.SetJoinSignalInfo(item.JoinContent, listGarravex, smbus, item.JoinSignal);
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// 判断是否有虚拟通道包含
        /// </summary>
        /// <param name="listAux">虚拟通道链表</param>
        /// <returns>有包含或无包含</returns>
        public bool HasVirtualAuxData(List<VirtualAuxChl> listAux)
        {
            try
            {
                // With no channels there is nothing to match, so false comes back without scanning
                // the items.
                if (listAux == null || listAux.Count <= 0)
                {
                    return false;
                }

                int nCount = _listJoinItem.Count;
                for (int nIndex = 0; nIndex < nCount; ++nIndex)
                {
                    GarravexJoinItem item = _listJoinItem[nIndex];
                    if (item.JoinType == BmsEnum.JoinTypes.Signal && item.JoinSignal != null)
                    {
                        // A match on any single signal item is enough; signal items whose
                        // JoinSignal is null are skipped.
                        VirtualAuxChl auxTmp = listAux.Find(p => p.AuxID == item.JoinSignal.AuxID);
                        if (auxTmp != null)
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 获取拼接后的数值
        /// </summary>
        /// <param name="listAux">虚拟通道列表</param>
        /// <returns>返回拼接后的数值</returns>
        public string GetJoinValue(List<VirtualAuxChl> listAux)
        {
            try
            {
                StringBuilder strBuilder = new StringBuilder();
                int nCount = _listJoinItem.Count;
                for (int nIndex = 0; nIndex < nCount; ++nIndex)
                {
                    GarravexJoinItem item = _listJoinItem[nIndex];
                    // Separators are appended as they are. A signal adds text only when its
                    // JoinSignal is set and a channel with the same AuxID exists; otherwise it
                    // drops out with no gap left. For [Signal aux 1, JoinChar "/", Signal aux 2]
                    // with only channel 1 present, the result is channel 1's value followed by
                    // "/".
                    if (item.JoinType == BmsEnum.JoinTypes.JoinChar)
                    {
                        strBuilder.Append(item.JoinContent);
                    }
                    else if (item.JoinType == BmsEnum.JoinTypes.Signal && item.JoinSignal != null)
                    {
                        // A null listAux throws here and is caught below, so the whole joined
                        // value becomes an empty string.
                        VirtualAuxChl auxTmp = listAux.Find(p => p.AuxID == item.JoinSignal.AuxID);
                        if (auxTmp != null)
                        {
                            // The item hands the channel's bytes to its JoinSignalInfo, which
                            // reads the bits starting at DataPos and formats them.
                            strBuilder.Append(item.GetSignalValue(auxTmp.ListData));
                        }
                    }
                }
                return strBuilder.ToString();
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }
        /// <summary>
        /// 获取拼接后的预估列宽字符串
        /// </summary>
        /// <returns>返回拼接后的字符串</returns>
        public string GetCalcColWidthStr()
        {
            try
            {
                StringBuilder strBuilder = new StringBuilder();
                int nCount = _listJoinItem.Count;
                for (int nIndex = 0; nIndex < nCount; ++nIndex)
                {
                    GarravexJoinItem item = _listJoinItem[nIndex];
                    if (item.JoinType == BmsEnum.JoinTypes.JoinChar)
                    {
                        strBuilder.Append(item.JoinContent);
                    }
                    else if (item.JoinType == BmsEnum.JoinTypes.Signal)
                    {
                        if (item.JoinSignal != null)
                        {
                            // Integer signals reserve six characters. String signals reserve one
                            // character per whole byte of their bit count, so 64 bits give 8 zeros
                            // and 12 bits give 1. Every other value type reserves the
                            // ten-character float pattern.
                            if (BmsEnum.IsInteger(item.JoinSignal.ValueType))
                            {
                                strBuilder.Append("000000");
                            }
                            else if (item.JoinSignal.ValueType == BmsEnum.ValueTypes.String)
                            {
                                int nSize = (int)item.JoinSignal.GetBitCount() / 8;
                                for (int nChIndex = 0; nChIndex < nSize; ++nChIndex)
                                {
                                    strBuilder.Append("0");
                                }
                            }
                            else
                            {
                                strBuilder.Append("000.000000");
                            }
                        }
                        else
                        {
                            // A signal item without details still reserves the float pattern.
                            // Unlike GetJoinValue, signals count here with or without a matching
                            // channel, so the estimate does not depend on live data.
                            strBuilder.Append("000.000000");
                        }
                    }
                }
                return strBuilder.ToString();
            }
            catch (System.Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }
    }
}
