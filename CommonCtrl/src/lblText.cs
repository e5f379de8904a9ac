/*
 * Provides one editing row for a step value: an optional rate-type dropdown, a limited text box
 * and a unit label. Set loads the first item of a StepValue and shows the dropdown only when that
 * item's type allows a rate. From then on, the dropdown's visibility decides whether Get and
 * GetStepValueItemType read the type from the dropdown text or from stored state. Double-clicking
 * the text box raises actVarMangerEvent, and SetTextBox binds a chosen variable into paramValue1.
 * OnApply validates the text and records the failing control for SetErrFocus, while Get turns the
 * text into a base-unit value or falls back to the bound variable.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Common;

namespace CommonCtrl
{
    public partial class lblText : UserControl, lblTextBase
    {
        /// <summary>
        /// Called on text-box double-click with this control and the current _stepType; while null,
        /// a double-click does nothing.
        /// </summary>
        public Action<lblText, StepType.type> actVarMangerEvent = null;

        private StepType.type _stepType;

        /// <summary>
        /// Backs _stepType, which this class reads only when raising actVarMangerEvent.
        /// </summary>
        public StepType.type Step9Type {
            get { return _stepType; }
            set { _stepType = value; }
        }

        /// <summary>
        /// Bound variable: cleared at the start of Set, then set there when the first item's value
        /// is a ParamValueBase, or set by SetTextBox. Get stores it when the text does not convert
        /// to a base value.
        /// </summary>
        public ParamValueBase paramValue1 = null;
        /// <summary>
        /// Type of the first item loaded by Set; Get uses it only while the dropdown is hidden.
        /// </summary>
        private StepValueItem.Type _valueType;
        /// <summary>
        /// Null until Set runs; the dropdown handler skips its unit update while it is null.
        /// </summary>
        private SystemUnit _sysUnit = null;
        /// <summary>
        /// Control that failed the last OnApply, or null when that call passed.
        /// </summary>
        private Control _errCtrl = null;

        #region 构造
        public lblText()
        {
            InitializeComponent();
            toolTip1.SetToolTip(TextBox, Common.Resource.Resource.doubleClickSelectViriable);
        }

        private void lblText_Load(object sender, EventArgs e)
        {
            // Runs the layout once on load so positions match the final control width.
            OnSizeChange();
        }
        #endregion


        #region .....
        /// <summary>
        /// Lays the parts out left to right. With the designer sizes (width 257, unit 34, dropdown
        /// 90) and the dropdown visible, the text box gets width 257-34-90-2=131 at x=91, and the
        /// unit moves to x=223. When the dropdown is hidden, the text box gets width 221 at x=1,
        /// and the unit again lands at x=223. The unit keeps its current Y.
        /// </summary>
        private void OnSizeChange()
        {
            if (comboBoxType.Visible)
            {
                var width = this.Width - this.lblUnit.Width - comboBoxType.Width - 2;
                TextBox.Width = width;
                TextBox.Location = new Point(comboBoxType.Width + 1, 0);

                var y = this.lblUnit.Location.Y;
                lblUnit.Location = new Point(this.TextBox.Right + 1, y);
            }
            else
            {
                var width = this.Width - this.lblUnit.Width - 2;
                TextBox.Width = width;
                TextBox.Location = new Point(1, 0);

                var y = this.lblUnit.Location.Y;
                this.lblUnit.Location = new Point(width + 2, y);
            }
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            OnSizeChange();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// A new rate type changes the unit, so the label is refreshed from the new type's unit and
        /// the entered text is cleared.
        /// </summary>
        private void comboBoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_sysUnit != null)
            {
                StepValueItem.Type valueType = StepValueItem.TextToType(comboBoxType.Text);
                lblUnit.Text = _sysUnit.GetUnitStr(StepValueItem.GetUnit(valueType));
                TextBox.Text = "";
            }
        }


        #endregion

        #region 外部接口

        /// <summary>
        /// Reads only the first item of the list; LINQ First throws if ListStepValue is empty.
        /// </summary>
        public void Set(StepValue stepValue, SystemUnit sysUnit)
        {
            _sysUnit = sysUnit;
            StepValueItem itemFirst = stepValue.ListStepValue.First();

            _valueType = itemFirst.T;
            paramValue1 = null;

            // For rate types, the list is rebuilt from AllRateValueType and the current type is
            // selected by its display text, which can fire the selection handler.
            if (StepValueItem.EnableRate(_valueType))
            {//倍率
                comboBoxType.Items.Clear();
                foreach (var valueType in StepValueItem.AllRateValueType)
                {
                    comboBoxType.Items.Add(StepValueItem.Text(valueType));
                }
                comboBoxType.Text = StepValueItem.Text(_valueType);
            }
            else
            {
                comboBoxType.Visible = false;
            }

            // Assigned after the dropdown selection because that handler blanks the text box.
            TextBox.Text = itemFirst.Display();
            if (itemFirst.Value is ParamValueBase)
            {
                paramValue1 = (itemFirst.Value as ParamValueBase);
            }
            lblUnit.Text = sysUnit.GetUnitStr(StepValueItem.GetUnit(itemFirst.T));

            // Focus plus select-all lets typing replace the shown value.
            TextBox.Focus();
            TextBox.SelectAll();
        }

        /// <summary>
        /// Builds a new StepValue holding a single item whose type, units and current range
        /// (default 1000) come from this control and the arguments.
        /// </summary>
        public StepValue Get(StepType.type stepType, SystemUnit sysUnit, float fCurrRange = 1000)
        {
            StepValue stepValue = new StepValue() { StepType = stepType };

            StepValueItem stepValueItem = new StepValueItem();
            if (comboBoxType.Visible)
            {
                stepValueItem.T = StepValueItem.TextToType(comboBoxType.Text);
            }
            else
            {
                stepValueItem.T = _valueType;
            }

            stepValueItem.SysUnit = sysUnit;
            stepValueItem.CurrRange = fCurrRange;

            // A non-blank conversion of the typed text into the base unit takes priority over any
            // bound variable.
            string sBaseValue = sysUnit.ToBaseValueStr(TextBox.Text, StepValueItem.GetUnit(stepValueItem.T));
            if (!string.IsNullOrWhiteSpace(sBaseValue))
            {
                stepValueItem.Value = sBaseValue;
            }
            else if (paramValue1 != null)
            {
                // For variables named AuxVolt_ or AuxTemp_, the aux channel number comes from the
                // typed text. For example, "AuxVolt_3" splits into prefix "AuxVolt_" and "3", so
                // AuxID becomes 3. On a bad entry a message box is shown, AuxID keeps its previous
                // value, and the variable is still stored.
                string sVarName = paramValue1.VarName;
                if (sVarName.Length >= 8)
                {
                    string sPre8Char = sVarName.Substring(0, 8);
                    if (sPre8Char == "AuxVolt_")
                    {
                        string sInput = TextBox.Text;
                        if (sInput.Length < 9)
                        {
                            MessageBox.Show(string.Format(Common.Resource.Resource1.auxVoltVarNameErrTopFormat, sInput), Common.Resource.Resource.error,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            string sVolt7 = sInput.ToString().Substring(0, 8);
                            string sNum9 = sInput.ToString().Substring(8);
                            if (sVolt7 != "AuxVolt_" || !ValueValidate.IsNumber(sNum9))
                            {
                                MessageBox.Show(string.Format(Common.Resource.Resource1.auxVoltVarNameErrTopFormat, sInput), Common.Resource.Resource.error,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                paramValue1.AuxID = uint.Parse(sNum9);
                            }
                        }
                    }
                    else if (sPre8Char == "AuxTemp_")
                    {
                        string sInput = TextBox.Text;
                        if (sInput.Length < 9)
                        {
                            MessageBox.Show(string.Format(Common.Resource.Resource1.auxTempVarNameErrTopFormat, sInput), Common.Resource.Resource.error,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            string sVolt7 = sInput.ToString().Substring(0, 8);
                            string sNum9 = sInput.ToString().Substring(8);
                            if (sVolt7 != "AuxTemp_" || !ValueValidate.IsNumber(sNum9))
                            {
                                MessageBox.Show(string.Format(Common.Resource.Resource1.auxTempVarNameErrTopFormat, sInput), Common.Resource.Resource.error,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                paramValue1.AuxID = uint.Parse(sNum9);
                            }
                        }
                    }
                }

                // If the text does not convert and no variable is bound, the item's Value is left
                // unset.
                stepValueItem.Value = paramValue1;
            }

            stepValue.SetValue(stepValueItem);
            return stepValue;
        }



        /// <summary>
        /// A handler attached to actVarMangerEvent can hand a chosen variable back through
        /// SetTextBox.
        /// </summary>
        private void TextBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            actVarMangerEvent?.Invoke(this, _stepType);
            return;
        }


        /// <summary>
        /// Uses the dropdown text when it is visible. Otherwise it maps time, capacity and energy
        /// step types to minutes, mAh and mWh, and any other step type yields 0 cast to Type;
        /// _valueType is not consulted here.
        /// </summary>
        public StepValueItem.Type GetStepValueItemType(StepType.type t)
        {
            StepValueItem.Type type = 0;
            if (comboBoxType.Visible)
            {//有倍率
                type = StepValueItem.TextToType(comboBoxType.Text);
            }
            else
            {
                if (t == StepType.type.CURR_TIME || t == StepType.type.CC_CHG_TIME)
                {
                    type = StepValueItem.Type.Time_Min;
                }
                else if (t == StepType.type.STARTUP_CAP || t == StepType.type.ENDED_CAP)
                {
                    type = StepValueItem.Type.Cap_mAh;
                }
                else if (t == StepType.type.STARTUP_ENGY || t == StepType.type.ENDED_ENGY)
                {
                    type = StepValueItem.Type.Engy_mwH;
                }
            }
            return type;
        }

        #endregion




     

        #region ext
        //选择变量
        public void SetTextBox(ParamValueBase paramValueBase)
        {
            // Binds the variable and shows its name. The caret moves to the end and scrolls so the
            // end of a long name stays visible.
            paramValue1 = paramValueBase;
            TextBox.Text = paramValueBase.VarName;

            TextBox.Focus();
            TextBox.Select(TextBox.TextLength, 0);
            TextBox.ScrollToCaret();
        }

        /// <summary>
        /// Returns null when the text is blank or valid, otherwise an error message, and records
        /// the text box in _errCtrl. With a bound variable, only names prefixed AuxVolt_ or
        /// AuxTemp_ are checked, and the text must be that prefix followed by a number. Without a
        /// variable, the text must parse as a double under the current culture, so "12.5" passes
        /// and "12a" fails.
        /// </summary>
        public string OnApply()
        {
            _errCtrl = null;
            if (!string.IsNullOrWhiteSpace(TextBox.Text))
            {
                if (paramValue1 != null)
                {
                    string sVarName = paramValue1.VarName;
                    if (sVarName.Length >= 8)
                    {
                        string sPre8Char = sVarName.Substring(0, 8);
                        if (sPre8Char == "AuxVolt_")
                        {
                            string sInput = TextBox.Text;
                            if (sInput.Length < 9)
                            {
                                _errCtrl = TextBox;
                                return string.Format(Common.Resource.Resource1.auxVoltVarNameErrTopFormat, sInput);
                            }

                            string sVolt7 = sInput.ToString().Substring(0, 8);
                            string sNum9 = sInput.ToString().Substring(8);
                            if (sVolt7 != "AuxVolt_" || !ValueValidate.IsNumber(sNum9))
                            {
                                _errCtrl = TextBox;
                                return string.Format(Common.Resource.Resource1.auxVoltVarNameErrTopFormat, sInput);
                            }
                        }
                        else if (sPre8Char == "AuxTemp_")
                        {
                            string sInput = TextBox.Text;
                            if (sInput.Length < 9)
                            {
                                _errCtrl = TextBox;
                                return string.Format(Common.Resource.Resource1.auxTempVarNameErrTopFormat, sInput);
                            }

                            string sVolt7 = sInput.ToString().Substring(0, 8);
                            string sNum9 = sInput.ToString().Substring(8);
                            if (sVolt7 != "AuxTemp_" || !ValueValidate.IsNumber(sNum9))
                            {
                                _errCtrl = TextBox;
                                return string.Format(Common.Resource.Resource1.auxTempVarNameErrTopFormat, sInput);
                            }
                        }
                    }
                }
                else
                {
                    double dValue = 0;
                    if (!double.TryParse(TextBox.Text, out dValue))
                    {
                        _errCtrl = TextBox;
                        return Common.Resource.Resource.inputFormatErr;
                    }
                }

            }
            return null;
        }

        /// <summary>
        /// Focuses the control recorded by the last OnApply, and does nothing if that call passed.
        /// </summary>
        public void SetErrFocus()
        {
            if (_errCtrl != null)
            {
                _errCtrl.Focus();
            }
        }
        #endregion


    }
}
