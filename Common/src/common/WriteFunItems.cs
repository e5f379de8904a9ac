/*
 * Represents one write function: a name, an index, a unit text and the write actions it runs.
 * RefreshElementInfo keeps those actions in step with a current list of write elements by name.
 * GetWriteDataCount reports how many values the longest action carries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    [Serializable]
    public class WriteFunItems
    {
        public WriteFunItems()
        {
            _funName = string.Empty;
            _unit = string.Empty;
            _listWriteItem = new List<AdapterWriteActionElement>();
        }
        string _funName = string.Empty;
        public string FunName
        {
            get { return _funName; }
            set { _funName = value; }
        }
        int _index;
        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }
        string _unit = string.Empty;
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        List<AdapterWriteActionElement> _listWriteItem = new List<AdapterWriteActionElement>();
        public List<AdapterWriteActionElement> ListWriteItem
        {
            get { return _listWriteItem; }
            set { _listWriteItem = value; }
        }
        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns></returns>
        public WriteFunItems Clone()
        {
            return Serializer.CloneObject<WriteFunItems>(this);
        }
        /// <summary>
        /// 刷新内部同步私有参数集合
        /// </summary>
        /// <param name="listWriteElement"></param>
        public void RefreshElementInfo(List<AdapterWriteElement> listWriteElement)
        {
            try
            {
                for (int i = 0; i < _listWriteItem.Count; i++)
                {
                    AdapterWriteActionElement item = _listWriteItem[i];
                    // Actions are matched by Name. An action whose main element no longer exists
                    // is dropped along with its extras, and the first match wins if names repeat.
                    int idx = listWriteElement.FindIndex(p => p.Name.Equals(item.Name));
                    if (idx == -1)
                    {
                        _listWriteItem.RemoveAt(i);
                        i--;
                    }
                    else
                    {
                        // After this the action and its extras refer to the caller's element
                        // objects, so edits through one are seen through the other.
                        item.WriteItem = listWriteElement[idx];
                        if (item.ListExtraAction != null)
                        {
                            for (int j = 0; j < item.ListExtraAction.Count; j++)
                            {
                                AdapterWriteElement actItem = item.ListExtraAction[j];
                                idx = listWriteElement.FindIndex(p => p.Name.Equals(actItem.Name));
                                if (idx == -1)
                                {
                                    item.ListExtraAction.RemoveAt(j);
                                    // Steps back so the extra that shifts into slot j is checked
                                    // too.
                                    j--;
                                }
                                else
                                {
                                    item.ListExtraAction[j] = listWriteElement[idx];
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure midway is only logged, and the list keeps whatever pruning and
                // re-binding had already happened.
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// 获取可写数量
        /// </summary>
        /// <returns></returns>
        public int GetWriteDataCount()
        {
            try
            {
                if (_listWriteItem == null || _listWriteItem.Count <= 0)
                {
                    return 0;
                }
                int count = 0;
                // Takes the maximum, not the sum, of the ListValue counts: actions with 2, 5 and 3
                // values give 5. Null actions and null value lists are skipped, and an empty or
                // null action list gives 0.
                for (int i = 0, l = _listWriteItem.Count; i < l; i++)
                {
                    AdapterWriteActionElement item = _listWriteItem[i];
                    if (item != null)
                    {
                        if (item.ListValue != null)
                        {
                            // ListValue passes through the main element's protocol routing, so
                            // this counts the active parameter set's values.
                            count = Math.Max(item.ListValue.Count, count);
                        }
                    }
                }
                return count;
            }
            catch (Exception ex)
            {
                // An error also reports 0, which looks the same as having no values.
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

    }
}
