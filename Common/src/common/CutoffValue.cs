/*
 * Holds a list of cutoff items. Clone builds a new instance and fills its own list with each
 * item's Clone, so adding or removing entries on the copy leaves the original list untouched.
 */
using System.Collections.Generic;

namespace Common
{
    #region 极限值数据

    public class CutoffValue
    {
        private List<CutoffValueItem> _listCutoff = new List<CutoffValueItem>();
        public List<CutoffValueItem> ListCutoff
        {
            get { return _listCutoff; }
            set { _listCutoff = value; }
        }

        public CutoffValue Clone()
        {
            CutoffValue cut = new CutoffValue();
            foreach (var item in _listCutoff)
            {
                cut.ListCutoff.Add(item.Clone());
            }
            return cut;
        }
    }
    #endregion
}
