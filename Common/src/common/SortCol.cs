/*
 * A grid text column that also carries a CapSort.type, which defaults to ccchgTime until SortType
 * is set.
 */
using System.Windows.Forms;

namespace Common {
    public class SortCol : DataGridViewTextBoxColumn {
        private CapSort.type _type = CapSort.type.ccchgTime;
        public CapSort.type SortType {
            get {
                return _type;
            }

            set {
                _type = value;
            }
        }

    }
}
