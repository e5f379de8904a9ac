/*
 * Wraps a single CaliRangeItem for temperature upper and lower limits and precision, plus the
 * sensor type, which starts as Thermistor. The getters return the item's values without checking
 * its Has flags, so a value that was never set reads as 0. Each setter stores its value and raises
 * the matching flag, and calling it again overwrites the value.
 */
using System;

namespace Common.NewCali
{
    /// <summary>
    /// 温度上下限对象
    /// </summary>
    public class CaliTempRange
    {
        private CaliRangeItem _item = new CaliRangeItem();

        public double Upper
        {
            get { return _item.Upper; }
        }
        public double Lower
        {
            get { return _item.Lower; }
        }

        public int Precision
        {
            get { return _item.Precision; }
        }

        private CaliEnum.TempComponentTypes _tempType;

        /// <summary>
        /// 传感器类别
        /// </summary>
        public CaliEnum.TempComponentTypes TempType
        {
            get { return _tempType; }
            set { _tempType = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public CaliTempRange()
        {
            _item = new CaliRangeItem();
            _tempType = CaliEnum.TempComponentTypes.Thermistor;
        }


        public void SetUpper(double dValue)
        {
            try
            {
                _item.Upper = dValue;
                _item.HasUpper = true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
            }
        }
        public void SetLower(double dValue)
        {
            try
            {
                _item.Lower = dValue;
                _item.HasLower = true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
            }
        }

        public void SetPrecision(int nValue)
        {
            try
            {
                _item.Precision = nValue;
                _item.HasPrecision = true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
            }
        }

    }
}
