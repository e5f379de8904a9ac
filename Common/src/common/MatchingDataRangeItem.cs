/*
 * Holds one sorting criterion as numbers: a CapSort.type naming the quantity, a Min to Max bound,
 * a max difference, a standard deviation and an enable flag, all plain get/set with no validation,
 * so Min greater than Max is stored as given.
 */
using System;
using Common.Resource;

namespace Common {
    /// <summary>
    /// Serializable lets the runtime serializer copy the six private fields, so renaming or
    /// retyping them changes the serialized form.
    /// </summary>
    [Serializable]
    public class MatchingDataRangeItem {
        private CapSort.type _sortType;
        private double _max;
        private double _min;
        private bool _isEnable;
        private double _maxDifference;
        private double _standardDeviation;

        //成员
        public CapSort.type SortType {
            get {
                return _sortType;
            }

            set {
                _sortType = value;
            }
        }

        /// <summary>
        /// Read-only display text, produced on each read by CapSort.Text from the current SortType.
        /// </summary>
        public string SortTypeStr {
            get {
                return CapSort.Text(_sortType);
            }
        }

        public double Max {
            get {
                return _max;
            }

            set {
                _max = value;
            }
        }

        public double Min {
            get {
                return _min;
            }

            set {
                _min = value;
            }
        }

        public bool IsEnable {
            get {
                return _isEnable;
            }

            set {
                _isEnable = value;
            }
        }

        public double MaxDifference {
            get {
                return _maxDifference;
            }

            set {
                _maxDifference = value;
            }
        }

        public double StandardDeviation {
            get {
                return _standardDeviation;
            }

            set {
                _standardDeviation = value;
            }
        }
    }
}
