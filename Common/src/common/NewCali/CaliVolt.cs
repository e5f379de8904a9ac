/*
 * CaliRangeItem holds three optional values (upper, lower, precision), each paired with a flag
 * that says whether it was set. Its constructors set the flags for the values they receive.
 * CaliVoltRange keeps voltage ranges keyed by range index. Its lookup, text and setter rules match
 * the current ranges, but it has a single direction and labels values in V. HasValue reports
 * whether any range item exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.NewCali
{
    /// <summary>
    /// 电压量程项
    /// </summary>
    public class CaliRangeItem
    {
        /// <summary>
        /// All flags false and all values 0. A value of 0 counts as set only when its flag is true.
        /// </summary>
        public CaliRangeItem()
        {
            _hasUpper = false;
            _upper = 0;
            _hasLower = false;
            _lower = 0;
            _hasPrecision = false;
            _precision = 0;
        }
        /// <summary>
        /// Only the upper value is marked as set; lower and precision stay unset.
        /// </summary>
        public CaliRangeItem(double dUpper)
        {
            _upper = dUpper;
            _hasUpper = true;
            _hasLower = false;
            _lower = 0;
            _hasPrecision = false;
            _precision = 0;
        }
        public CaliRangeItem(double dUpper, double dLower)
        {
            _hasUpper = true;
            _upper = dUpper;
            _hasLower = true;
            _lower = dLower;
            _hasPrecision = false;
            _precision = 0;
        }
        public CaliRangeItem(double dUpper, double dLower, int nPrecision)
        {
            _hasUpper = true;
            _upper = dUpper;
            _hasLower = true;
            _lower = dLower;
            _hasPrecision = true;
            _precision = nPrecision;
        }

        private bool _hasUpper;
        public bool HasUpper
        {
            get { return _hasUpper; }
            set {  _hasUpper=value; }
        }
        private double _upper;
        public double Upper
        {
            get { return _upper; }
            set { _upper = value; }
        }

        private bool _hasLower;
        public bool HasLower
        {
            get { return _hasLower; }
            set { _hasLower = value; }
        }
        private double _lower;
        public double Lower
        {
            get { return _lower; }
            set { _lower = value; }
        }

        private bool _hasPrecision;
        public bool HasPrecision
        {
            get { return _hasPrecision; }
            set { _hasPrecision = value; }
        }
        private int _precision;
        public int Precision
        {
            get { return _precision; }
            set { _precision= value; }
        }
    }


    /// <summary>
    /// 电压量程
    /// </summary>
    public class CaliVoltRange
    {
        
        /// <summary>
        /// The public setter can replace this with null. Each Set* method then creates a new
        /// dictionary, and GetMaxRange treats it as empty.
        /// </summary>
        private Dictionary<int, CaliRangeItem> _dicRange = new Dictionary<int, CaliRangeItem>();
        /// <summary>
        /// 缓存的电压量程上限值
        /// </summary>
        public Dictionary<int, CaliRangeItem> DicRange
        {
            get { return _dicRange; }
            set { _dicRange = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public CaliVoltRange()
        {
            _dicRange = new Dictionary<int, CaliRangeItem>();
        }


        #region 电压量程缓存处理


        /// <summary>
        /// 根据电压量程索引，获取该量程索引对应的电压上限值：如果索引为-1，则返回所有量程中绝对值最大值
        /// </summary>
        /// <param name="nRangeIndex">电压索引信息，如果为-1，则返回所有量程中绝对值最大值</param>
        /// <param name="dRange">返回的对应的量程范围</param>
        /// <returns></returns>
        public bool GetMaxRange(int nRangeIndex, out double dRange)
        {
            dRange = 0;
            try
            {
                int nCount = 0;
                if (_dicRange != null)
                {
                    nCount = _dicRange.Count;
                }

                // Any negative index takes the largest signed Upper among items that have one. If
                // none has an upper value, Max throws and the catch returns false.
                if (nRangeIndex < 0)
                {
                    if (nCount > 0)
                    {
                        dRange = _dicRange.Values.Where(p => p.HasUpper).Max(p => p.Upper);
                        return true;
                    }
                }
                else
                {
                    // The index must be below the count and also present as a key, so an index
                    // that exists but is not below the count is refused.
                    if (nRangeIndex < nCount)
                    {
                        if (_dicRange.ContainsKey(nRangeIndex))
                        {
                            if (_dicRange[nRangeIndex].HasUpper)
                            {
                                dRange = _dicRange[nRangeIndex].Upper;
                                return true;
                            }
                        }

                    }
                }

                LogNC.LogErr(string.Format(Common.Resource.Resource1.UnsupportedVoltageRangeIndex, nRangeIndex));
                return false;
            }
            catch (Exception)
            {
                LogNC.LogErr(string.Format(Common.Resource.Resource1.UnsupportedVoltageRangeIndex, nRangeIndex));
                return false;
            }

        }


        /// <summary>
        /// 获取电压量程显示字符串
        /// </summary>
        /// <returns></returns>
        public string GetRangeText()
        {
            try
            {
                if (_dicRange == null || _dicRange.Count <= 0)
                {
                    return string.Empty;
                }
                List<string> ltRange = new List<string>();
                List<int> listKey = _dicRange.Keys.ToList();
                // Sorting gives ascending index order. Items whose display values are 10 and 5 at
                // indexes 0 and 1 give "label 10V,5V\r\n", with no parentheses, unlike the current
                // text.
                listKey.Sort();
                for (int i = 0, count = listKey.Count; i < count; i++)
                {
                    int nRangeIndex = listKey[i];
                    if (_dicRange.ContainsKey(nRangeIndex))
                    {
                        CaliRangeItem item = _dicRange[nRangeIndex];
                        if (item.HasUpper)
                        {
                            ltRange.Add(string.Format("{0}V", SystemUnit.ToDisplayValue(item.Upper, Unit.UnitIndex.V)));
                        }
                    }
                }
                // The dictionary can hold items that only have a lower value or a precision; in
                // that case the text is empty.
                if (ltRange.Count <= 0)
                {
                    return string.Empty;
                }
                return string.Format("{0} {1}\r\n",Common.Resource.Resource.VoltageRange, string.Join(",", ltRange));
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return string.Empty;
            }
        }

        #endregion


        /// <summary>
        /// Creates the dictionary and the item if missing, then overwrites any earlier upper value.
        /// </summary>
        public void SetUpper(int nIndex, double dValue)
        {
            try
            {
                if (_dicRange == null)
                {
                    _dicRange = new Dictionary<int, CaliRangeItem>();
                }
                if (!_dicRange.ContainsKey(nIndex))
                {
                    _dicRange[nIndex] = new CaliRangeItem();
                }
                _dicRange[nIndex].Upper = dValue;
                _dicRange[nIndex].HasUpper = true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
            }
        }

        public void SetLower(int nIndex, double dValue)
        {
            try
            {
                if (_dicRange == null)
                {
                    _dicRange = new Dictionary<int, CaliRangeItem>();
                }
                if (!_dicRange.ContainsKey(nIndex))
                {
                    _dicRange[nIndex] = new CaliRangeItem();
                }
                _dicRange[nIndex].Lower = dValue;
                _dicRange[nIndex].HasLower = true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
            }
        }
        public void SetPrecision(int nIndex, int nValue)
        {
            try
            {
                if (_dicRange == null)
                {
                    _dicRange = new Dictionary<int, CaliRangeItem>();
                }
                if (!_dicRange.ContainsKey(nIndex))
                {
                    _dicRange[nIndex] = new CaliRangeItem();
                }
                _dicRange[nIndex].Precision = nValue;
                _dicRange[nIndex].HasPrecision = true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 是否存在值
        /// </summary>
        /// <returns></returns>
        public bool HasValue()
        {
            // True as soon as any item exists, even one without an upper value, so this can be
            // true while GetRangeText returns empty.
            if (_dicRange != null && _dicRange.Count > 0)
            {
                return true;
            }
            return false;
        }
    }
}
