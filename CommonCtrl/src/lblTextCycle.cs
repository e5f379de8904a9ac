/*
 * A two-field user control that edits a start step and a cycle count, each with its label. Set
 * loads both boxes from items 0 and 1 of a StepValue. Get writes them back into a new StepValue,
 * either as literal text or as a ParamValueBase variable. Double-clicking a box raises
 * actVarMangerEvent, so a caller can pick a variable and hand it back through SetValue. The
 * paramValue1 and paramValue2 fields are the shared state: Set clears them, SetValue replaces
 * them, and Get and OnApply read them. OnApply validates the fields and records the failing box
 * for SetErrFocus, and the layout is recomputed on every resize.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common.Resource;

namespace CommonCtrl
{
    public partial class lblTextCycle : UserControl, lblTextBase
    {
        /// <summary>
        /// Raw text of the start-step box; reading or writing it does not touch paramValue1.
        /// </summary>
        public string StartStep
        {
            get { return txtStartStep.Text; }
            set { txtStartStep.Text = value; }
        }

        /// <summary>
        /// Raw text of the cycle-count box; like StartStep, it leaves paramValue2 as it is.
        /// </summary>
        public string CycleCount
        {
            get { return txtCycleCount.Text; }
            set { txtCycleCount.Text = value; }
        }

        public lblTextCycle()
        {
            InitializeComponent();

            // Replaces the designer's label text with resource strings, so the labels may change
            // width before the first layout pass below.
            lblStartStep.Text = Resource.startStep;
            lblCycleCount.Text = Resource.cycleCount;

            // Runs the layout once here because the resize override only fires on later size
            // changes.
            OnSizeChange();
        }

        /// <summary>
        /// Lays the four children out in one row: label, box, label, box, with the two boxes
        /// sharing the width the labels leave.
        /// </summary>
        private void OnSizeChange()
        {
            int lbl1Width = lblStartStep.Size.Width;
            // Each label counts as at least 55 pixels wide when the box width is computed, but the
            // real label width still sets where the next control starts.
            if (lbl1Width < 55)
            {
                lbl1Width = 55;
            }

            int lbl2Width = lblCycleCount.Size.Width;
            if (lbl2Width < 55)
            {
                lbl2Width = 55;
            }

            // For example, with Width 220 and both labels 56 wide, the box width is (220 - 56 -
            // 56) / 2 - 2 = 52.
            int txtWidth = (Width - lbl1Width - lbl2Width) / 2 - 2;
            // Centers the labels vertically using the first label's height; with Height 23 and a
            // label height of 17, this gives 11 - 8 = 3.
            int lbl1_Y = Height / 2 - lblStartStep.Height / 2;

            lblStartStep.Location = new Point(1, lbl1_Y);

            txtStartStep.Location = new Point(lblStartStep.Right + 1, 0);
            txtStartStep.Width = txtWidth;

            lblCycleCount.Location = new Point(txtStartStep.Right + 1, lbl1_Y);

            txtCycleCount.Location = new Point(lblCycleCount.Right + 1, 0);
            txtCycleCount.Width = txtWidth;
        }

        /// <summary>
        /// Calls the base method first so the usual SizeChanged handling runs before the children
        /// are placed again.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            OnSizeChange();
        }

        /// <summary>
        /// Raised on a double-click with true for the start-step box and false for the cycle-count
        /// box, the same flag SetValue takes as isStartStep.
        /// </summary>
        public System.Action<lblTextCycle, bool> actVarMangerEvent;

        /// <summary>
        /// 设置控件类型值
        /// </summary>
        /// <param name="stepValue"></param>
        /// <param name="sysUnit"></param>
        public void Set(StepValue stepValue, SystemUnit sysUnit)
        {
            // The list must hold at least two items: index 0 is the start step and index 1 is the
            // cycle count.
            List<StepValueItem> lstStepValueItem = stepValue.ListStepValue;
            //#1 
            StepValueItem item = lstStepValueItem[0];
            // Both bound variables are cleared first, so a box whose item holds no ParamValueBase
            // is treated as literal text afterwards.
            paramValue1 = null;
            paramValue2 = null;
            txtStartStep.Text = item.Display();


            if (item.Value != null)
            {
                txtStartStep.Text = item.Display();
            }

            // Only a ParamValueBase is kept as a variable binding; any other value remains only as
            // the displayed text.
            if (item.Value is ParamValueBase)
            {
                paramValue1 = item.Value as ParamValueBase;
            }


            //#2
            item = lstStepValueItem[1];
            txtCycleCount.Text = item.Display();

            if (item.Value != null)
            {
                txtCycleCount.Text = item.Display();
            }

            if (item.Value is ParamValueBase)
            {
                paramValue2 = item.Value as ParamValueBase;
            }

            // Leaves the caret in the start-step box with its whole text selected, ready to be
            // overwritten.
            txtStartStep.Focus();
            txtStartStep.SelectAll();
        }

        /// <summary>
        /// Binds a variable to one box and shows its VarName there; paramValueBase must not be
        /// null, since VarName is read from it.
        /// </summary>
        public void SetValue(ParamValueBase paramValueBase, bool isStartStep)
        {
            if (isStartStep)
            {
                paramValue1 = paramValueBase;
                txtStartStep.Text = paramValueBase.VarName;
                txtStartStep.Focus();
                // Puts the caret at the end of the text with nothing selected, and scrolls so the
                // end stays visible.
                txtStartStep.Select(txtStartStep.TextLength, 0);
                txtStartStep.ScrollToCaret();
            }
            else
            {
                paramValue2 = paramValueBase;
                txtCycleCount.Text = paramValueBase.VarName;
                txtCycleCount.Focus();
                txtCycleCount.Select(txtCycleCount.TextLength, 0);
                txtCycleCount.ScrollToCaret();
            }
        }

        /// <summary>
        /// 获取控件类型值
        /// </summary>
        /// <param name="stepType"></param>
        /// <param name="sysUnit"></param>
        /// <param name="fCurrRange"></param>
        /// <returns></returns>
        public StepValue Get(StepType.type stepType, SystemUnit sysUnit, float fCurrRange = 1000)
        {
            // Builds a new StepValue and writes into items 0 and 1 of its list, so the constructor
            // must create at least two items.
            StepValue currStepValue = new StepValue();
            currStepValue.StepType = stepType;
            List<StepValueItem> lstStepValueItem = currStepValue.ListStepValue;

            //#1
            StepValueItem item = lstStepValueItem[0];
            item.SysUnit = sysUnit;
            item.CurrRange = fCurrRange;

            // Text that converts to a non-blank string through ToBaseValueStr is stored as a
            // literal, and paramValue1 is ignored.
            if (!string.IsNullOrWhiteSpace(SystemUnit.ToBaseValueStr(txtStartStep.Text, Unit.UnitIndex.Second)))
            {
                item.Value = txtStartStep.Text;
            }
            else if (paramValue1 != null)
            {
                string varNameTmp = paramValue1.VarName;

                // A variable named with one of the 8-character prefixes has its aux index taken
                // from the box text instead.
                if (varNameTmp.Length >= 8)
                {
                    string varNameTmpTop8 = varNameTmp.Substring(0, 8);

                    if (varNameTmpTop8 == "AuxVolt_")
                    {
                        string auxTmp = txtStartStep.Text;
                        // Text of 8 characters or fewer cannot hold the prefix plus a number, so
                        // an error box is shown.
                        if (auxTmp.Length < 9)
                        {
                            MessageBox.Show(string.Format(Resource1.auxVoltVarNameErrTopFormat, auxTmp), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            string auxTmpTop8 = auxTmp.ToString().Substring(0, 8);

                            string auxTmpLast = auxTmp.ToString().Substring(8);
                            if (auxTmpTop8 != "AuxVolt_" || !ValueValidate.IsNumber(auxTmpLast))
                            {
                                MessageBox.Show(string.Format(Resource1.auxVoltVarNameErrTopFormat, auxTmp), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                // For example, "AuxVolt_3" splits into "AuxVolt_" and "3", which
                                // sets AuxID to 3.
                                paramValue1.AuxID = uint.Parse(auxTmpLast);
                            }
                        }
                    }
                    else if (varNameTmpTop8 == "AuxTemp_")
                    {
                        string auxTmp = txtStartStep.Text;
                        if (auxTmp.Length < 9)
                        {
                            MessageBox.Show(string.Format(Resource1.auxTempVarNameErrTopFormat, auxTmp), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            string auxTmpTop8 = auxTmp.ToString().Substring(0, 8);
                            string auxTmpLast = auxTmp.ToString().Substring(8);
                            if (auxTmpTop8 != "AuxTemp_" || !ValueValidate.IsNumber(auxTmpLast))
                            {
                                MessageBox.Show(string.Format(Resource1.auxTempVarNameErrTopFormat, auxTmp), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                paramValue1.AuxID = uint.Parse(auxTmpLast);
                            }
                        }
                    }
                }

                // The variable is stored whether or not the prefix check passed; a failed check
                // only shows a message, and AuxID keeps its earlier value.
                item.Value = paramValue1;
            }

            //#2
            item = lstStepValueItem[1];
            item.SysUnit = sysUnit;
            item.CurrRange = fCurrRange;

            // The cycle count follows the same rules as the start step: a literal first, otherwise
            // the bound paramValue2 with its aux index parsed from the text.
            if (!string.IsNullOrWhiteSpace(SystemUnit.ToBaseValueStr(txtCycleCount.Text, Unit.UnitIndex.Second)))
            {
                item.Value = txtCycleCount.Text;

                // Returns early after a literal; this gives the same result as the final return
                // below.
                return currStepValue;
            }
            else if (paramValue2 != null)
            {
                string varNameTmp = paramValue2.VarName;

                if (varNameTmp.Length >= 8)
                {
                    string varNameTmpTop8 = varNameTmp.Substring(0, 8);

                    if (varNameTmpTop8 == "AuxVolt_")
                    {
                        string auxTmp = txtCycleCount.Text;
                        if (auxTmp.Length < 9)
                        {
                            MessageBox.Show(string.Format(Resource1.auxVoltVarNameErrTopFormat, auxTmp), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            string auxTmpTop8 = auxTmp.ToString().Substring(0, 8);
                            string auxTmpLast = auxTmp.ToString().Substring(8);
                            if (auxTmpTop8 != "AuxVolt_" || !ValueValidate.IsNumber(auxTmpLast))
                            {
                                MessageBox.Show(string.Format(Resource1.auxVoltVarNameErrTopFormat, auxTmp), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                paramValue2.AuxID = uint.Parse(auxTmpLast);
                            }
                        }
                    }
                    else if (varNameTmpTop8 == "AuxTemp_")
                    {
                        string auxTmp = txtCycleCount.Text;
                        if (auxTmp.Length < 9)
                        {
                            MessageBox.Show(string.Format(Resource1.auxTempVarNameErrTopFormat, auxTmp), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            string auxTmpTop8 = auxTmp.ToString().Substring(0, 8);
                            string auxTmpLast = auxTmp.ToString().Substring(8);
                            if (auxTmpTop8 != "AuxTemp_" || !ValueValidate.IsNumber(auxTmpLast))
                            {
                                MessageBox.Show(string.Format(Resource1.auxTempVarNameErrTopFormat, auxTmp), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                paramValue2.AuxID = uint.Parse(auxTmpLast);
                            }
                        }
                    }
                }

                // As with the start step, the variable is stored even when the aux-name check
                // showed an error.
                item.Value = paramValue2;
            }

            return currStepValue;
        }

        /// <summary>
        /// The box that failed the last OnApply check, or null when it passed; SetErrFocus reads
        /// it.
        /// </summary>
        private Control _errCtrl;
        /// <summary>
        /// Returns null when both fields are valid, or else the first error message, with the start
        /// step checked before the cycle count.
        /// </summary>
        public string OnApply()
        {
            _errCtrl = null;
            // An empty or blank start step fails before either variable check or number check.
            if (string.IsNullOrWhiteSpace(txtStartStep.Text))
            {
                _errCtrl = txtStartStep;
                return Resource.cycleJumpStepMustInCycleStep;
            }
            // When a variable is bound, only the aux-name format is checked and the text is not
            // parsed as a number.
            if (this.paramValue1 != null)
            {
                string varNameTmp = paramValue1.VarName;

                if (varNameTmp.Length >= 8)
                {
                    string varNameTmpTop8 = varNameTmp.Substring(0, 8);

                    // Same prefix rule as in Get: text of at least 9 characters, the same
                    // 8-character prefix, and a remainder that passes IsNumber.
                    if (varNameTmpTop8 == "AuxVolt_")
                    {
                        string auxTmp = txtStartStep.Text;
                        if (auxTmp.Length < 9)
                        {
                            _errCtrl = txtStartStep;
                            return string.Format(Resource1.auxVoltVarNameErrTopFormat, auxTmp);
                        }

                        string auxTmpTop8 = auxTmp.ToString().Substring(0, 8);
                        string auxTmpLast = auxTmp.ToString().Substring(8);

                        if (auxTmpTop8 != "AuxVolt_" || !ValueValidate.IsNumber(auxTmpLast))
                        {
                            _errCtrl = txtStartStep;
                            return string.Format(Resource1.auxVoltVarNameErrTopFormat, auxTmp);
                        }
                    }
                    else if (varNameTmpTop8 == "AuxTemp_")
                    {
                        string auxTmp = txtStartStep.Text;
                        if (auxTmp.Length < 9)
                        {
                            _errCtrl = txtStartStep;
                            return string.Format(Resource1.auxTempVarNameErrTopFormat, auxTmp);
                        }

                        string auxTmpTop8 = auxTmp.ToString().Substring(0, 8);
                        string auxTmpLast = auxTmp.ToString().Substring(8);

                        if (auxTmpTop8 != "AuxTemp_" || !ValueValidate.IsNumber(auxTmpLast))
                        {
                            _errCtrl = txtStartStep;
                            return string.Format(Resource1.auxTempVarNameErrTopFormat, auxTmp);
                        }
                    }
                }
            }
            else
            {
                uint step = 0;
                // With no variable bound, the text must parse as a uint, so negatives, decimals
                // and text all return the format error.
                if (!uint.TryParse(txtStartStep.Text, out step))
                {
                    _errCtrl = txtStartStep;
                    return Resource.inputFormatErr;
                }

                // For a uint, step < 1 is true only for 0.
                if (step < 1)
                {
                    _errCtrl = txtStartStep;
                    return Resource.cycleJumpStepMustLargeThan0;
                }
            }

            // The cycle-count checks run only after the start step has passed them all.
            if (string.IsNullOrWhiteSpace(txtCycleCount.Text))
            {
                _errCtrl = txtCycleCount;
                return Resource.cycleCountMustInCycleStep;
            }
            if (this.paramValue2 != null)
            {
                string varNameTmp = paramValue2.VarName;

                if (varNameTmp.Length >= 8)
                {
                    string varNameTmpTop8 = varNameTmp.Substring(0, 8);

                    if (varNameTmpTop8 == "AuxVolt_")
                    {
                        string auxTmp = txtCycleCount.Text;
                        if (auxTmp.Length < 9)
                        {
                            _errCtrl = txtCycleCount;
                            return string.Format(Resource1.auxVoltVarNameErrTopFormat, auxTmp);
                        }

                        string auxTmpTop8 = auxTmp.ToString().Substring(0, 8);
                        string auxTmpLast = auxTmp.ToString().Substring(8);

                        if (auxTmpTop8 != "AuxVolt_" || !ValueValidate.IsNumber(auxTmpLast))
                        {
                            _errCtrl = txtCycleCount;
                            return string.Format(Resource1.auxVoltVarNameErrTopFormat, auxTmp);
                        }
                    }
                    else if (varNameTmpTop8 == "AuxTemp_")
                    {
                        string auxTmp = txtCycleCount.Text;
                        if (auxTmp.Length < 9)
                        {
                            _errCtrl = txtCycleCount;
                            return string.Format(Resource1.auxTempVarNameErrTopFormat, auxTmp);
                        }

                        string auxTmpTop8 = auxTmp.ToString().Substring(0, 8);
                        string auxTmpLast = auxTmp.ToString().Substring(8);

                        if (auxTmpTop8 != "AuxTemp_" || !ValueValidate.IsNumber(auxTmpLast))
                        {
                            _errCtrl = txtCycleCount;
                            return string.Format(Resource1.auxTempVarNameErrTopFormat, auxTmp);
                        }
                    }
                }
            }
            else
            {
                uint cycle = 0;
                // As for the start step, the text must parse as a uint; 0 passes the parse and is
                // rejected by the next check.
                if (!uint.TryParse(txtCycleCount.Text, out cycle))
                {
                    _errCtrl = txtCycleCount;
                    return Resource.inputFormatErr;
                }

                if (cycle < 1)
                {
                    _errCtrl = txtCycleCount;
                    return Resource.cycleCountMustLargeThan0;
                }
            }

            return null;
        }

        /// <summary>
        /// Meant to be called after OnApply returns a message; it does nothing when the last check
        /// passed.
        /// </summary>
        public void SetErrFocus()
        {
            if (_errCtrl != null)
            {
                _errCtrl.Focus();
            }
        }

        /// <summary>
        /// The variable bound to the start-step box, or null when that box holds a literal.
        /// </summary>
        public ParamValueBase paramValue1;
        /// <summary>
        /// The variable bound to the cycle-count box, or null when that box holds a literal.
        /// </summary>
        public ParamValueBase paramValue2;

        private void txtStartStep_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Does nothing when no handler is attached; true marks the start-step box.
            if (actVarMangerEvent != null)
                actVarMangerEvent(this, true);
        }

        private void txtCycleCount_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // false marks the cycle-count box, matching SetValue's isStartStep parameter.
            if (actVarMangerEvent != null)
                actVarMangerEvent(this, false);
        }
    }
}
