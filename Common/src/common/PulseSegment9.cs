/*
 * Holds the fields of one pulse segment: a mode, a numeric width and voltage and limit values.
 * Width is clamped and normalized when set, while the other fields are ParamValueBase objects
 * compared and checked through their string forms. Helpers report whether any or the required
 * fields are filled and flip the sign of the mode and limit texts together. Clone makes a deep
 * copy through serialization, which the class's Serializable attribute allows.
 */
using System;

namespace Common
{
    [Serializable]
    public class PulseSegment9
    {
        private ParamValueBase _mode = new ParamValueBase();
        public ParamValueBase Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        /// <summary>
        /// _width is the formatted text kept alongside _dWidth. An empty _width means no width was
        /// entered, even though _dWidth is then 0.
        /// </summary>
        private string _width = string.Empty;
        private double _dWidth;
        public double DWidth
        {
            get { return _dWidth; }
        }

        public string Width
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_width))
                {
                    return string.Empty;
                }
                return string.Format("{0:0.000}", (this._dWidth));
            }
            // A parsable value is clamped to the range 0.4 to 300000 and stored with three
            // decimals, so "0.1" becomes 0.4 and "0.400". Text that does not parse clears the
            // width, giving DWidth 0 and Width "".
            set
            {
                double dValue;
                if (Double.TryParse(value, out dValue))
                {
                    if (dValue > 300000)
                    {
                        dValue = 300000;
                    }
                    else if (dValue < 0.4)
                    {
                        dValue = 0.4;
                    }
                    _dWidth = dValue;
                    _width = string.Format("{0:0.000}", this._dWidth);
                }
                else
                {
                    this._dWidth = 0;
                    this._width = string.Empty;
                }
            }
        }

        private ParamValueBase _voltH = new ParamValueBase();
        public ParamValueBase VoltH
        {
            get { return _voltH; }
            set { _voltH = value; }

        }

        private ParamValueBase _voltL = new ParamValueBase();
        public ParamValueBase VoltL
        {
            get { return _voltL; }
            set { _voltL = value; }
        }

        private ParamValueBase _upper = new ParamValueBase();
        public ParamValueBase Upper
        {
            get { return _upper; }
            set { _upper = value; }

        }

        private ParamValueBase _lower = new ParamValueBase();
        public ParamValueBase Lower
        {
            get { return _lower; }
            set { _lower = value; }

        }

        private ParamValueBase _cutoffVolt = new ParamValueBase();
        public ParamValueBase CutoffVolt
        {
            get { return _cutoffVolt; }
            set { _cutoffVolt = value; }
        }
        
        public PulseSegment9 Clone()
        {
            return Serializer.CloneObject(this);
        }

        /// <summary>
        /// True as soon as any one field, ParamValueBase or width, has non-blank text. Null fields
        /// count as empty.
        /// </summary>
        public bool HaveValue()
        {
            if (this._mode != null && !string.IsNullOrWhiteSpace(this._mode.ToString()))
            {
                return true;
            }

            if (!string.IsNullOrWhiteSpace(this._width))
            {
                return true;
            }

            if (this._voltH != null && !string.IsNullOrWhiteSpace(this._voltH.ToString()))
            {
                return true;
            }

            if (this._voltL != null && !string.IsNullOrWhiteSpace(this._voltL.ToString()))
            {
                return true;
            }

            if (this._upper != null && !string.IsNullOrWhiteSpace(this._upper.ToString()))
            {
                return true;
            }

            if (this._lower != null && !string.IsNullOrWhiteSpace(this._lower.ToString()))
            {
                return true;
            }

            if (this._cutoffVolt != null && !string.IsNullOrWhiteSpace(this._cutoffVolt.ToString()))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only Mode and Width are required. The voltage, limit and cutoff fields may stay blank.
        /// </summary>
        public bool RequiredHaveValue()
        {
            if (this._mode == null || string.IsNullOrWhiteSpace(this._mode.ToString()))
            {
                return false;
            }

            if (string.IsNullOrWhiteSpace(this._width))
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// A blank or null mode counts as unsigned. Text that does not parse or parses below zero
        /// returns false, so "abc" and "-1" both give false.
        /// </summary>
        public bool IsUNumber()
        {
            if (this._mode == null || string.IsNullOrWhiteSpace(this._mode.Text))
            {
                return true;
            }
            double dValue;
            if (!double.TryParse(this._mode.Text, out dValue))
            {
                return false;
            }
            if (dValue < 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// When the text starts with "-" and an unsigned value is wanted, every "-" is removed
        /// ("-2.5" becomes "2.5"). When a signed value is wanted and there is no leading "-", one
        /// is prepended ("2.5" becomes "-2.5"). bChange reports whether the text was rewritten, and
        /// blank or null items are left unchanged.
        /// </summary>
        public void SetUNumber(ParamValueBase item,bool bIsUNumber,out bool bChange)
        {
            bChange = false;
            if (item == null || string.IsNullOrWhiteSpace(item.Text))
            {
                return;
            }
            if (item.Text.StartsWith("-"))
            {
                if (bIsUNumber)
                {
                    item.Text = item.Text.Replace("-", "");
                    bChange = true;
                }
            }
            else
            {
                if (!bIsUNumber)
                {
                    item.Text = "-" + item.Text;
                    bChange = true;
                }
            }
        }

        /// <summary>
        /// Applies the sign rule only to Mode, Upper and Lower, leaving VoltH, VoltL and CutoffVolt
        /// as they are. bChange is true if any of the three changed.
        /// </summary>
        public void SetUNumber(bool bIsUNumber, out bool bChange)
        {
            bChange = false;
            bool localChange;

            SetUNumber(this._mode, bIsUNumber, out localChange);
            if (localChange)
            {
                bChange = true;
            }
            SetUNumber(this._upper, bIsUNumber, out localChange);
            if (localChange)
            {
                bChange = true;
            }
            SetUNumber(this._lower, bIsUNumber, out localChange);
            if (localChange)
            {
                bChange = true;
            }
        }


        /// <summary>
        /// Compares field by field through the string forms, with Width in its three-decimal
        /// format. A null argument or field raises an exception, which is logged and returns false.
        /// </summary>
        public bool EqualsValue(PulseSegment9 pulseStepItem)
        {
            try
            {
                if (Mode.ToString() == pulseStepItem.Mode.ToString()
                    && Width == pulseStepItem.Width
                    && VoltH.ToString() == pulseStepItem.VoltH.ToString()
                    && VoltL.ToString() == pulseStepItem.VoltL.ToString()
                    && Upper.ToString() == pulseStepItem.Upper.ToString()
                    && Lower.ToString() == pulseStepItem.Lower.ToString()
                    && CutoffVolt.ToString() == pulseStepItem.CutoffVolt.ToString())
                {
                    return true;
                }

                return false;
            }
            catch(Exception e)
            {
                LogFile.LogErr(e.ToString());
                return false;
            }
        }
    }
}
