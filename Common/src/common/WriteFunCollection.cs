/*
 * Holds a list of write functions, each a WriteFunItems grouping write actions, plus a separate
 * list of write action elements. RefreshElementInfo re-binds both to a current list of write
 * elements by name, drops anything whose name is gone, and then has every function refresh its own
 * actions. CheckingParam walks the functions and appends validation errors to the caller's list.
 */
using Common.Resource;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    [Serializable]
    public class WriteFunCollection
    {
        public WriteFunCollection()
        {
            _listHaveActionElement = new List<AdapterWriteActionElement>();
            _listWriteFunItem = new List<WriteFunItems>();
        }
        List<AdapterWriteActionElement> _listHaveActionElement = new List<AdapterWriteActionElement>();
        public List<AdapterWriteActionElement> ListHaveActionElement
        {
            get { return _listHaveActionElement; }
            set { _listHaveActionElement = value; }
        }

        /// <summary>
        /// HasValue and CheckingParam look only at this list; ListHaveActionElement counts toward
        /// neither.
        /// </summary>
        List<WriteFunItems> _listWriteFunItem = new List<WriteFunItems>();
        public List<WriteFunItems> ListWriteFunItem
        {
            get { return _listWriteFunItem; }
            set { _listWriteFunItem = value; }
        }
        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns></returns>
        public WriteFunCollection Clone()
        {
            return Serializer.CloneObject<WriteFunCollection>(this);
        }
        /// <summary>
        /// 判断是否有值
        /// </summary>
        /// <returns></returns>
        public bool HasValue()
        {
            if (_listWriteFunItem != null && _listWriteFunItem.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 刷新内部同步私有参数集合
        /// </summary>
        /// <param name="listWriteElement"></param>
        public void RefreshElementInfo(List<AdapterWriteElement> listWriteElement)
        {
            try
            {
                // Uses the same name-based pruning as AdapterWriteActionElement, one level deeper.
                // A missing main element removes the whole action, and a present one has both its
                // WriteItem and its extra actions replaced by the caller's instances.
                for (int i = 0; i < _listHaveActionElement.Count; i++)
                {
                    AdapterWriteActionElement item = _listHaveActionElement[i];
                    int idx = listWriteElement.FindIndex(p => p.Name.Equals(item.Name));
                    if (idx == -1)
                    {
                        _listHaveActionElement.RemoveAt(i);
                        // Steps back so the element that shifts into slot i is examined next.
                        i--;
                    }
                    else
                    {
                        item.WriteItem = listWriteElement[idx];
                        if (item.ListExtraAction != null)
                        {
                            for (int j = 0; j < item.ListExtraAction.Count; j++)
                            {
                                AdapterWriteElement actItem = item.ListExtraAction[j];
                                // Reuses idx for the inner search; idx is not read again after the
                                // inner loop, so the outer loop is unaffected.
                                idx = listWriteElement.FindIndex(p => p.Name.Equals(actItem.Name));
                                if (idx == -1)
                                {
                                    item.ListExtraAction.RemoveAt(j);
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
                // Runs only after the action list is done, so an exception in the first part skips
                // every function's refresh.
                for (int i = 0; i < _listWriteFunItem.Count; i++)
                {
                    _listWriteFunItem[i].RefreshElementInfo(listWriteElement);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// 参数校验
        /// </summary>
        /// <param name="listErr"></param>
        /// <param name="listElement"></param>
        /// <returns></returns>
        public bool CheckingParam(List<AdapterErr> listErr, List<AdapterWriteElement> listElement)
        {
            try
            {
                List<AdapterErr> listSubErr = new List<AdapterErr>();
                // No functions means there is nothing to check, and this is reported as success.
                if (_listWriteFunItem == null || _listWriteFunItem.Count <= 0)
                {
                    return true;
                }
                for (int i = 0, l = _listWriteFunItem.Count; i < l; i++)
                {
                    WriteFunItems funItem = _listWriteFunItem[i];
                    // Each entry can produce several errors at once, all tagged with its index i:
                    // a blank name, a repeated non-blank name and an empty action list are checked
                    // separately.
                    if (string.IsNullOrWhiteSpace(funItem.FunName))
                    {
                        listSubErr.Add(new AdapterErr(i, AdapterEnum.ErrTypes.UCWriteFun, string.Format(Resource1.empty, Resource.Resource.FunName)));
                    }
                    if (!string.IsNullOrWhiteSpace(funItem.FunName))
                    {
                        if (i < l - 1)
                        {
                            // Only later entries are searched, so each duplicate pair is reported
                            // once, at the earlier index. A null FunName in a later entry never
                            // matches.
                            if (_listWriteFunItem.FindIndex(i + 1, p => funItem.FunName.Equals(p.FunName)) != -1)
                            {
                                listSubErr.Add(new AdapterErr(i, AdapterEnum.ErrTypes.UCWriteFun, string.Format(Resource1.WriteFunNameRepeat, funItem.FunName)));
                            }
                        }
                    }
                    // A null list and an empty list both count as having no write item selected.
                    if (funItem.ListWriteItem == null || funItem.ListWriteItem.Count <= 0)
                    {
                        listSubErr.Add(new AdapterErr(i, AdapterEnum.ErrTypes.UCWriteFun, string.Format("{0}未勾选PLC写指令", funItem.FunName)));
                    }
                    int count = 0;
                    if (funItem.ListWriteItem != null)
                    {
                        count = funItem.ListWriteItem.Count;
                    }
                    for (int j = 0; j < count; j++)
                    {
                        AdapterWriteActionElement item = funItem.ListWriteItem[j];
                        // Reads ListExtraAction without a null check, so a null list throws and
                        // ends the check with false.
                        if (item.ListExtraAction.Count > 0)
                        {
                            for (int k = item.ListExtraAction.Count, m = 0; m < k; m++)
                            {
                                AdapterWriteElement actionItem = item.ListExtraAction[m];
                                // Extra actions must still exist by name in listElement. Because
                                // the loop breaks at the first missing name, a write item yields
                                // at most one such error, and that error carries both the function
                                // index and the item index.
                                if (listElement.FindIndex(p => p.Name.Equals(actionItem.Name)) == -1)
                                {
                                    AdapterErr err = new AdapterErr();
                                    //索引
                                    err.ListSubIndex = new List<int> { i, j };
                                    //错误类型
                                    err.ListSubErrType = new List<AdapterEnum.ErrTypes> { AdapterEnum.ErrTypes.UCWriteFun, AdapterEnum.ErrTypes.ActionParam };
                                    err.Err = string.Format("{0}:{1}", item.Name, Resource.Resource.ActionNameNotExist);
                                    listSubErr.Add(err);
                                    break;
                                }
                            }
                        }
                    }
                }
                // Errors are appended only at the end, so an exception partway through leaves
                // listErr untouched.
                if (listSubErr.Count > 0)
                {
                    listErr.AddRange(listSubErr);
                }
                // The return value says whether checking ran, not whether the parameters passed;
                // failures are found only in listErr.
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
