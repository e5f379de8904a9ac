/*
 * One named read function with its index, unit and selected PLC read elements. RefreshElementInfo
 * brings that selection in line with a current element list.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    [Serializable]
    public class ReadFunItems
    {
        private string _funName = string.Empty;
        private int _index = 0;
        private string _unit = string.Empty;
        private List<AdapterReadElement> _listReadItem = new List<AdapterReadElement>();
        public string FunName { get => _funName; set => _funName = value; }
        public int Index { get => _index; set => _index = value; }
        public string Unit { get => _unit; set => _unit = value; }

        public List<AdapterReadElement> ListReadItem { get => _listReadItem; set => _listReadItem = value; }

        public ReadFunItems()
        {
            _funName = string.Empty;
            _unit = string.Empty;
            _listReadItem = new List<AdapterReadElement>();
        }

        public ReadFunItems Clone()
        {
            return Serializer.CloneObject<ReadFunItems>(this);
        }

        /// <summary>
        /// Keeps only elements whose Name appears in listReadElement, and replaces each kept one
        /// with the matching object from that list. For example, a selection of A, B, C checked
        /// against a list holding A and C leaves the list's own A and C objects.
        /// </summary>
        public void RefreshElementInfo(List<AdapterReadElement> listReadElement)
        {
            try
            {
                for (int i = 0; i < _listReadItem.Count; i++)
                {
                    AdapterReadElement item = _listReadItem[i];
                    int nIndex = listReadElement.FindIndex(p => p.Name.Equals(item.Name));
                    if (nIndex == -1)
                    {
                        _listReadItem.RemoveAt(i);
                        // Stepping i back after RemoveAt makes the next pass examine the element
                        // that moved into slot i.
                        i--;
                        continue;
                    }
                    _listReadItem[i] = listReadElement[nIndex];
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
    }
}
