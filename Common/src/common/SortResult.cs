/*
 * Holds a sorting result: an integer grade that starts at -1, the range items and sort data
 * involved, and a ToString that turns the grade into a label.
 */
using System.Collections.Generic;
using System.Linq;
using Common.Resource;

namespace Common {
    //分选结果结果
    public class SortResult {
        private int _grade = -1; //档位
        private List<SortRangeItem> _listSortRange = new List<SortRangeItem>();
        private List<SortData> _listSortData = new List<SortData>();
        public int Grade { get { return _grade; } set { _grade = value; } }

        public List<SortRangeItem> ListSortRange {
            get {
                return _listSortRange;
            }

            set {
                _listSortRange = value;
            }
        }

        public List<SortData> ListSortData {
            get {
                return _listSortData;
            }

            set {
                _listSortData = value;
            }
        }

        /// <summary>
        /// Grade indexes CapSort.GradeTable only when 0 &lt;= grade &lt; table length; for example,
        /// grade 2 with five entries gives GradeTable[2], while the default -1 or grade 5 gives
        /// Resource.lose.
        /// </summary>
        public override string ToString() {
            if (_grade >= 0 && _grade < Enumerable.Count(CapSort.GradeTable)) {
                return CapSort.GradeTable[_grade];
            } else {
                return Resource.Resource.lose;
            }
        }  
    }
}
