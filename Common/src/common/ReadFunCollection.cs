/*
 * Holds a list of named read functions, each a ReadFunItems with its selected PLC read elements.
 * RefreshElementInfo passes the current element list down to every function. CheckingParam checks
 * each function's name and selection and appends any problems to a caller's error list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Common.AdapterEnum;

namespace Common
{
    [Serializable]
    public class ReadFunCollection
    {
        private List<ReadFunItems> _listReadFunItem = new List<ReadFunItems>();
        public List<ReadFunItems> ListReadFunItem { get => _listReadFunItem; set => _listReadFunItem = value; }

        public ReadFunCollection()
        {
            _listReadFunItem = new List<ReadFunItems>();
        }

        public ReadFunCollection Clone()
        {
            return Serializer.CloneObject<ReadFunCollection>(this);
        }

        /// <summary>
        /// Each function matches its elements by name against listReadElement and drops those that
        /// are no longer present.
        /// </summary>
        public void RefreshElementInfo(List<AdapterReadElement> listReadElement)
        {
            try
            {
                for (int i = 0; i < _listReadFunItem.Count; i++)
                {
                    _listReadFunItem[i].RefreshElementInfo(listReadElement);
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        public bool HasValue()
        {
            if (_listReadFunItem != null && _listReadFunItem.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true when the check ran, including when errors were added, and false only after
        /// a logged exception. A null or empty function list passes with no errors.
        /// </summary>
        public bool CheckingParam(List<AdapterErr> listErr)
        {
            try
            {
                List<AdapterErr> listTmpErr = new List<AdapterErr>();
                if (_listReadFunItem == null || _listReadFunItem.Count <= 0)
                    return true;
                int funCount = _listReadFunItem.Count;
                for (int i = 0; i < funCount; i++)
                {
                    ReadFunItems funItem = _listReadFunItem[i];
                    if (string.IsNullOrWhiteSpace(funItem.FunName))
                    {
                        listTmpErr.Add(new AdapterErr(i, ErrTypes.ReadFun, string.Format(Resource.Resource1.empty, Resource.Resource.FunName)));
                    }
                    // Only later entries are searched, so a repeated name is reported at each
                    // earlier occurrence but not at its last one. For example, names A, B, A give
                    // a single error, at index 0.
                    if(!string.IsNullOrWhiteSpace(funItem.FunName) && i< funCount -1 && _listReadFunItem.FindIndex(i+1, p => funItem.FunName.Equals(p.FunName))!=-1 )
                    {
                        listTmpErr.Add(new AdapterErr(i, ErrTypes.ReadFun, string.Format(Resource.Resource1.ReadFunNameRepeat, funItem.FunName)));
                    }                    
                    // A function with no selected read elements is also an error, and the message
                    // includes the function's name.
                    if (funItem.ListReadItem == null || funItem.ListReadItem.Count <= 0)
                    {
                        listTmpErr.Add(new AdapterErr(i, ErrTypes.ReadFun, string.Format("{0}未勾选PLC读信号",funItem.FunName)));
                    }
                }
                if (listTmpErr.Count > 0)
                {
                    listErr.AddRange(listTmpErr);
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
