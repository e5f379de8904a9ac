/*
 * Keeps the same kind of sorting criterion as MatchingDataRangeItem, but with the bounds, max
 * difference and standard deviation as raw strings plus a Checked flag; nothing here parses or
 * checks them, so any text, including empty, is kept as given.
 */
using Common.Resource;

namespace Common {
    public class MatchingStyle {
        /// <summary>
        /// Starts unchecked, and every string starts empty rather than null, so the text properties
        /// can be read without a null check until something assigns null.
        /// </summary>
        private bool _checked = false;
        private CapSort.type _sortType;
        private string _strMin = "";
        private string _strMax = "";
        private string _strMaxDifference = "";
        private string _strStandardDeviation = "";

        public bool Checked {
            get {
                return _checked;
            }

            set {
                _checked = value;
            }
        }

        public string StrMin {
            get {
                return _strMin;
            }

            set {
                _strMin = value;
            }
        }

        public string StrMax {
            get {
                return _strMax;
            }

            set {
                _strMax = value;
            }
        }

        public CapSort.type SortType {
            get {
                return _sortType;
            }

            set {
                _sortType = value;
            }
        }

        public string StrStandardDeviation {
            get {
                return _strStandardDeviation;
            }

            set {
                _strStandardDeviation = value;
            }
        }

        public string StrMaxDifference {
            get {
                return _strMaxDifference;
            }

            set {
                _strMaxDifference = value;
            }
        }
    }
}
