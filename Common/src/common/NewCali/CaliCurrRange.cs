/*
 * Stores current ranges for the charge and the discharge direction separately. Each direction is a
 * dictionary from range index to a CaliRangeItem whose upper, lower and precision values are each
 * optional. The private Set* helpers create the item on first use and raise its flag; the public
 * wrappers choose the direction. GetMaxRange and the text methods read only items whose upper
 * value is set: they look up one range limit, take the largest limit, or build a display line per
 * direction for UI text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Common.NewCali
{
    /// <summary>
    /// 电流量程对象
    /// </summary>
    public class CaliCurrRange
    {
        /// <summary>
        /// Built here and again in the constructor. Because the public setter can assign null,
        /// every method checks for null: the Set* wrappers create a new dictionary, and GetMaxRange
        /// treats it as empty.
        /// </summary>
        private Dictionary<int, CaliRangeItem> _dicCharge = new Dictionary<int, CaliRangeItem>();
        /// <summary>
        /// 充电方向电流量程
        /// </summary>
        public Dictionary<int, CaliRangeItem> DicCharge
        {
            get { return _dicCharge; }
            set { _dicCharge = value; }
        }
        private Dictionary<int, CaliRangeItem> _dicDischarge = new Dictionary<int, CaliRangeItem>();
        /// <summary>
        /// 放电方向电流量程
        /// </summary>
        public Dictionary<int, CaliRangeItem> DicDischarge
        {
            get { return _dicDischarge; }
            set { _dicDischarge = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public CaliCurrRange()
        {_dicCharge = new Dictionary<int, CaliRangeItem>();
            _dicDischarge = new Dictionary<int, CaliRangeItem>();
        }

        #region 电流量程缓存处理


        /// <summary>
        /// 根据电流量程索引，获取该量程索引对应的电流上限值：如果索引为-1，则返回所有量程中绝对值最大值
        /// </summary>
        /// <param name="dicRange">当前方向的量程</param>
        /// <param name="nRangeIndex">电流索引信息，如果为-1，则返回所有量程中绝对值最大值</param>
        /// <param name="dRange">返回的对应的量程</param>
        /// <returns></returns>
        public bool GetMaxRange(Dictionary<int, CaliRangeItem> dicRange, int nRangeIndex, out double dRange)
        {
            // Every failing path leaves the out value at 0.
            dRange = 0;
            try
            {
                int nCount = 0;
                if (dicRange != null)
                {
                    nCount = dicRange.Count;
                }

                // Any negative index takes this path, not just -1.
                if (nRangeIndex < 0)
                {
                    if (nCount > 0)
                    {
                        // Takes the largest signed Upper among items that have one. If no item has
                        // an upper value, Max on the empty sequence throws
                        // InvalidOperationException, which the catch below turns into false.
                        dRange = dicRange.Values.Where(p => p.HasUpper).Max(p => p.Upper);
                        return true;
                    }
                }
                else
                {
                    // The index must be below the item count and also exist as a key. With keys
                    // {0, 2, 5} the count is 3, so index 5 is refused even though it is present.
                    if (nRangeIndex < nCount)
                    {
                        if (dicRange.ContainsKey(nRangeIndex))
                        {
                            if (dicRange[nRangeIndex].HasUpper)
                            {
                                dRange = dicRange[nRangeIndex].Upper;
                                return true;
                            }
                        }
                    }
                }
                // Reached for an empty dictionary, an index out of range or missing, or an item
                // without an upper value.
                LogNC.LogErr(string.Format(Common.Resource.Resource1.UnsupportedCurrRangeIndex, nRangeIndex));
                return false;
            }
            catch (Exception)
            {
                LogNC.LogErr(string.Format(Common.Resource.Resource1.UnsupportedCurrRangeIndex, nRangeIndex));
                return false;
            }

        }

        /// <summary>
        /// 根据充电方向的电流量程索引，获取该量程索引对应的电流上限值：如果索引为-1，则返回所有量程中绝对值最大值
        /// </summary>
        /// <param name="nRangeIndex">电流索引信息，如果为-1，则返回所有量程中绝对值最大值</param>
        /// <param name="dRange">返回的对应的量程</param>
        /// <returns></returns>
        public bool GetChargeMaxRange(int nRangeIndex, out double dRange)
        {
            dRange = 0;
            return (GetMaxRange(_dicCharge, nRangeIndex, out dRange));
        }
        /// <summary>
        /// 根据放电方向的电流量程索引，获取该量程索引对应的电流上限值：如果索引为-1，则返回所有量程中绝对值最大值
        /// </summary>
        /// <param name="nRangeIndex">电流索引信息，如果为-1，则返回所有量程中绝对值最大值</param>
        /// <param name="dRange">返回的对应的量程</param>
        /// <returns></returns>
        public bool GetDischargeMaxRange(int nRangeIndex, out double dRange)
        {
            dRange = 0;
            return (GetMaxRange(_dicDischarge, nRangeIndex, out dRange));
        }

        /// <summary>
        /// 获取电流量程显示字符串
        /// </summary>
        /// <param name="dicRange"></param>
        /// <returns></returns>
        public List<string> GetRangeText(Dictionary<int, CaliRangeItem> dicRange)
        {
            try
            {
                if (dicRange == null || dicRange.Count <= 0)
                {
                    return new List<string>();
                }
                List<string> ltRange = new List<string>();
                // Keys are sorted so the text lists ranges in ascending index order, whatever
                // order they were added in.
                List<int> listKey = dicRange.Keys.ToList();
                listKey.Sort();
                for (int i = 0, count = listKey.Count; i < count; i++)
                {
                    int nRangeIndex = listKey[i];
                    if (dicRange.ContainsKey(nRangeIndex))
                    {
                        CaliRangeItem item = dicRange[nRangeIndex];
                        if (item.HasUpper)
                        {
                            // Values below 1000 in the mA display unit stay in mA; larger ones are
                            // divided by 1000 and shown in A. For example, 500 gives "500mA" and
                            // 2000 gives "2A".
                            double dRange=SystemUnit.ToDisplayValue(item.Upper, Unit.UnitIndex.mA);
                            if (dRange < 1000)
                            {
                                ltRange.Add(string.Format("{0}mA", dRange));
                            }
                            else
                            {
                                ltRange.Add(string.Format("{0}A", dRange / 1000.0));
                            }


                        }
                    }
                }
                return ltRange;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return new List<string>();
            }
        }
        /// <summary>
        /// 获取充电方向的电流量程显示字符串
        /// </summary>
        /// <returns></returns>
        public string GetChargeRangeText()
        {
            try
            {

                List<string> ltRange = GetRangeText(_dicCharge);
                // Empty when the direction has no item with an upper value, so the caller can
                // leave the line out.
                if (ltRange == null || ltRange.Count <= 0)
                {
                    return string.Empty;
                }
                // Gives the label, then the comma-joined list in parentheses, ending in CRLF, for
                // example "label (500mA,2A)\r\n".
                return string.Format("{0} ({1})\r\n", Common.Resource.Resource.ChargingCurrentRange, string.Join(",", ltRange));
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return string.Empty;
            }
        }
        /// <summary>
        /// 获取放电方向的电流量程显示字符串
        /// </summary>
        /// <returns></returns>
        public string GetDischargeRangeText()
        {
            try
            {
                List<string> ltRange = GetRangeText(_dicDischarge);
                if (ltRange == null || ltRange.Count <= 0)
                {
                    return string.Empty;
                }
                return string.Format("{0} ({1})\r\n", Common.Resource.Resource.DischargeCurrentRange, string.Join(",", ltRange));
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取电流量程显示字符串
        /// </summary>
        /// <returns></returns>
        public string GetRangeText()
        {
            try
            {
                // The charge line comes before the discharge line. The result has zero, one or two
                // CRLF-terminated lines, and is empty when neither direction has upper values.
                StringBuilder sb = new StringBuilder();
                string strTemp=GetChargeRangeText();
                if (!string.IsNullOrWhiteSpace(strTemp))
                {
                    sb.Append(strTemp);
                }
                strTemp = GetDischargeRangeText();
                if (!string.IsNullOrWhiteSpace(strTemp))
                {
                    sb.Append(strTemp);
                }

                return sb.ToString();
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return string.Empty;
            }
        }
        #endregion




        /// <summary>
        /// Creating a missing item lets upper, lower and precision be set separately and in any
        /// order for the same index. Setting a value again overwrites it. A null dictionary is
        /// ignored here, but the public wrappers replace null before calling.
        /// </summary>
        private void SetUpper(int nIndex, double dValue, Dictionary<int, CaliRangeItem> dicRange)
        {
            try
            {
                if (dicRange == null)
                {
                    return;
                }
                if (!dicRange.ContainsKey(nIndex))
                {
                    dicRange[nIndex] = new CaliRangeItem();
                }
                dicRange[nIndex].Upper = dValue;
                dicRange[nIndex].HasUpper = true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
            }
        }
        private void SetLower(int nIndex, double dValue, Dictionary<int, CaliRangeItem> dicRange)
        {
            try
            {
                if (dicRange == null)
                {
                    return;
                }
                if (!dicRange.ContainsKey(nIndex))
                {
                    dicRange[nIndex] = new CaliRangeItem();
                }
                dicRange[nIndex].Lower = dValue;
                dicRange[nIndex].HasLower = true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
            }
        }
        private void SetPrecision(int nIndex, int nValue, Dictionary<int, CaliRangeItem> dicRange)
        {
            try
            {
                if (dicRange == null)
                {
                    return;
                }
                if (!dicRange.ContainsKey(nIndex))
                {
                    dicRange[nIndex] = new CaliRangeItem();
                }
                dicRange[nIndex].Precision = nValue;
                dicRange[nIndex].HasPrecision = true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Replaces a null charge dictionary first, so the value is never dropped silently.
        /// </summary>
        public void SetChargeUpper(int nIndex, double dValue)
        {
            if (_dicCharge == null)
            {
                _dicCharge = new Dictionary<int, CaliRangeItem>();
            }
            SetUpper(nIndex, dValue, _dicCharge);
        }
        public void SetChargeLower(int nIndex, double dValue)
        {
            if (_dicCharge == null)
            {
                _dicCharge = new Dictionary<int, CaliRangeItem>();
            }
            SetLower(nIndex, dValue, _dicCharge);
        }
        public void SetChargePrecision(int nIndex, int nValue)
        {
            if (_dicCharge == null)
            {
                _dicCharge = new Dictionary<int, CaliRangeItem>();
            }
            SetPrecision(nIndex, nValue, _dicCharge);
        }

        /// <summary>
        /// Same pattern as the charge setters, applied to the discharge dictionary.
        /// </summary>
        public void SetDischargeUpper(int nIndex, double dValue)
        {
            if (_dicDischarge == null)
            {
                _dicDischarge = new Dictionary<int, CaliRangeItem>();
            }
            SetUpper(nIndex, dValue, _dicDischarge);
        }
        public void SetDischargeLower(int nIndex, double dValue)
        {
            if (_dicDischarge == null)
            {
                _dicDischarge = new Dictionary<int, CaliRangeItem>();
            }
            SetLower(nIndex, dValue, _dicDischarge);
        }
        public void SetDischargePrecision(int nIndex, int nValue)
        {
            if (_dicDischarge == null)
            {
                _dicDischarge = new Dictionary<int, CaliRangeItem>();
            }
            SetPrecision(nIndex, nValue, _dicDischarge);
        }

        /// <summary>
        /// 获取充电上限值
        /// </summary>
        /// <returns></returns>
        public Dictionary<int, double> GetDicChargeUpper() 
        {
            // Builds a new dictionary holding only items with an upper value. Items given only a
            // lower value or a precision are left out, and changing the result does not touch the
            // stored ranges.
            Dictionary<int, double> dicUpper = new Dictionary<int, double>();
            try
            {
                if (_dicCharge == null)
                {
                    return new Dictionary<int, double>();
                }
                foreach (KeyValuePair<int, CaliRangeItem> item in _dicCharge)
                {
                    if (item.Value != null && item.Value.HasUpper)
                    {
                        dicUpper[item.Key] = item.Value.Upper;
                    }
                }
                return dicUpper;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return new Dictionary<int, double>();
            }
        }
        /// <summary>
        /// 获取放电上限值
        /// </summary>
        /// <returns></returns>
        public Dictionary<int, double> GetDicDischargeUpper()
        {
            // Discharge version of GetDicChargeUpper, with the same filtering and a new dictionary
            // returned.
            Dictionary<int, double> dicUpper = new Dictionary<int, double>();
            try
            {
                if (_dicDischarge == null)
                {
                    return new Dictionary<int, double>();
                }
                foreach (KeyValuePair<int, CaliRangeItem> item in _dicDischarge)
                {
                    if (item.Value != null && item.Value.HasUpper)
                    {
                        dicUpper[item.Key] = item.Value.Upper;
                    }
                }
                return dicUpper;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return new Dictionary<int, double>();
            }
        }
    }
}
