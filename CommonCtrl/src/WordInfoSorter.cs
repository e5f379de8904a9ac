/*
 * Sorts WordInfo objects by m_fontsize in ascending order for non-generic sorts such as
 * ArrayList.Sort; both arguments are cast to WordInfo, so other object types throw
 * InvalidCastException.
 */
using System.Collections;

namespace CommonCtrl
{
    /// <summary>
    /// 按字号排序。
    /// </summary>
    public class WordInfoSorter : IComparer
    {

        #region IComparer 成员

        int IComparer.Compare(object x, object y)
        {
            if (((WordInfo)x).m_fontsize < ((WordInfo)y).m_fontsize)
            {
                return -1;
            }
            else if (((WordInfo)x).m_fontsize == ((WordInfo)y).m_fontsize)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

        #endregion
    }
}
