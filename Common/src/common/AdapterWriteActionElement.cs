/*
 * Pairs one main write element with a list of extra write elements, called extra actions, that go
 * with it. Almost every property forwards to the main AdapterWriteElement, so each one follows
 * that element's protocol rules for which fields hold data. RefreshElementInfo re-binds the extra
 * actions by name against a current list of write elements, and GetExtraActionStr joins their
 * names for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    [Serializable]
    public class AdapterWriteActionElement
    {
        public AdapterWriteActionElement()
        {
            _writeItem = new AdapterWriteElement();
            _listExtraAction = new List<AdapterWriteElement>();
        }
        /// <summary>
        /// Keeps the given element itself as the main item rather than a copy, so later changes
        /// through either reference affect both.
        /// </summary>
        public AdapterWriteActionElement(AdapterWriteElement item)
        {
            _writeItem = item;
            _listExtraAction = new List<AdapterWriteElement>();
        }
        AdapterWriteElement _writeItem = new AdapterWriteElement();
        public AdapterWriteElement WriteItem
        {
            get { return _writeItem; }
            set { _writeItem = value; }
        }
        /// <summary>
        /// Setting this goes to the main element's ProtoType setter, which discards the data of the
        /// parameter set the new protocol does not use.
        /// </summary>
        public AdapterEnum.ProtocolTypes ProtoType
        {
            get { return _writeItem.ProtoType; }
            set { _writeItem.ProtoType = value; }
        }
        public string Name
        {
            get { return _writeItem.Name; }
            set { _writeItem.Name = value; }
        }
        public string LevelIndex
        {
            get { return _writeItem.LevelIndex; }
            set { _writeItem.LevelIndex = value; }
        }
        public int GloIndex
        {
            get { return _writeItem.GloIndex; }
            set { _writeItem.GloIndex = value; }
        }
        public int PlcIndex
        {
            get { return _writeItem.PlcIndex; }
            set { _writeItem.PlcIndex = value; }
        }
        public List<string> ListInitValue
        {
            get { return _writeItem.ListInitValue; }
            set { _writeItem.ListInitValue = value; }
        }
        public List<SingleDataWrite> ListValue
        {
            get { return _writeItem.ListValue; }
            set { _writeItem.ListValue = value; }
        }
        public string ReqHeadData
        {
            get { return _writeItem.ReqHeadData; }
            set { _writeItem.ReqHeadData = value; }
        }
        public string ReqTailData
        {
            get { return _writeItem.ReqTailData; }
            set { _writeItem.ReqTailData = value; }
        }
        public string RespHeadData
        {
            get { return _writeItem.RespHeadData; }
            set { _writeItem.RespHeadData = value; }
        }
        public string RespTailData
        {
            get { return _writeItem.RespTailData; }
            set { _writeItem.RespTailData = value; }
        }
        public string RespLen
        {
            get { return _writeItem.RespLen; }
            set { _writeItem.RespLen = value; }
        }
        public AdapterEnum.FunTypes FunType
        {
            get { return _writeItem.FunType; }
            set { _writeItem.FunType = value; }
        }
        public string RegAddr
        {
            get { return _writeItem.RegAddr; }
            set { _writeItem.RegAddr = value; }
        }
        public string RegBitAddr
        {
            get { return _writeItem.RegBitAddr; }
            set { _writeItem.RegBitAddr = value; }
        }
        public string WriteRegLen
        {
            get { return _writeItem.WriteRegLen; }
            set { _writeItem.WriteRegLen = value; }
        }
        /// <summary>
        /// Extra actions are matched by Name only; if the list passed to RefreshElementInfo repeats
        /// a name, FindIndex takes its first match.
        /// </summary>
        List<AdapterWriteElement> _listExtraAction = new List<AdapterWriteElement>();
        public List<AdapterWriteElement> ListExtraAction
        {
            get { return _listExtraAction; }
            set { _listExtraAction = value; }
        }

        /// <summary>
        /// 结构体副本
        /// </summary>
        /// <returns></returns>
        public AdapterWriteActionElement Clone()
        {
            return Serializer.CloneObject<AdapterWriteActionElement>(this);
        }
        /// <summary>
        /// 刷新内部同步私有参数集合
        /// </summary>
        /// <param name="listWriteElement"></param>
        public void RefreshElementInfo(List<AdapterWriteElement> listWriteElement)
        {
            try
            {
                // Counting up with RemoveAt plus i-- keeps the element that slides into the
                // removed slot from being skipped. For example, extras A, B, C against a list
                // holding A and C end as the list's own A and C objects.
                for (int i = 0; i < _listExtraAction.Count; i++)
                {
                    AdapterWriteElement item = _listExtraAction[i];
                    int idx = listWriteElement.FindIndex(p => p.Name.Equals(item.Name));
                    if (idx == -1)
                    {
                        _listExtraAction.RemoveAt(i);
                        i--;
                    }
                    else
                    {
                        // Replaces the stored extra with the caller's instance, so afterwards both
                        // lists share the same objects; the main WriteItem is not re-bound here.
                        _listExtraAction[i] = listWriteElement[idx];
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the pass midway, leaving the extras partly pruned or
                // replaced.
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// 获取PLC索引
        /// </summary>
        /// <returns></returns>
        public string GetPlcString()
        {
            if (_writeItem != null)
            {
                return _writeItem.GetPlcString();
            }
            return string.Empty;
        }
        /// <summary>
        /// 拼接附加动作名
        /// </summary>
        /// <returns></returns>
        public string GetExtraActionStr()
        {
            if (_listExtraAction != null && _listExtraAction.Count > 0)
            {
                // Produces the names in list order, for example A,C; an empty or null list gives
                // an empty string.
                return string.Join(",", _listExtraAction.Select(p => p.Name));
            }
            return string.Empty;
        }
    }
}
