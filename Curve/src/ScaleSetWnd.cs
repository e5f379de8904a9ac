/*
 * Shows a modal editor for chart axis settings. Each axis keeps its own scale entry: min, max,
 * major and minor step, unit, curve color and title. A global group holds tick width, tick length,
 * background color and where the title goes. Load copies the shared AxisParam into the controls,
 * and SetParam fills the per-axis fields for the axis chosen in cbAxis. GetParam checks those
 * fields and writes them back before the axis can change, on OK, and on Apply. The _isLoading and
 * _isSettingParam flags keep handlers from reacting while the code fills controls itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Curve
{
    public partial class ScaleSetWnd : Form
    {
        /// <summary>
        /// Per-axis scale settings. Numeric fields are kept as strings in base units and turned
        /// into display units through UnitIndex. An empty string means the field was left blank.
        /// </summary>
        public class ScaleParam
        {
            private string _axisName = "Y1";
            private string _minValue = string.Empty;
            private string _maxValue = string.Empty;
            private string _MajorSize = string.Empty;
            private string _MinorSize = string.Empty;
            /// <summary>
            /// The Auto values are doubles, not strings. SetParam and the unit handler convert them
            /// and show them as hint text in the major and minor size boxes.
            /// </summary>
            private double _MajorSizeAuto = 0;
            private double _MinorSizeAuto = 0;
            private Common.Unit.UnitIndex _unitIndex = Common.Unit.UnitIndex.Volt_Index;
            private Color _curveColor = Color.White;
            private string _curveTitle = string.Empty;
            public string AxisStr
            {
                set { _axisName = value;  }
                get { return _axisName; }
            }
            public string MinValue
            {
                set { _minValue = value; }
                get { return _minValue; }
            }
            public string MaxValue
            {
                set { _maxValue = value; }
                get { return _maxValue; }
            }

            public string MajorSize
            {
                set { _MajorSize = value; }
                get { return _MajorSize; }
            }

            public string MinorSize
            {
                set { _MinorSize = value; }
                get { return _MinorSize; }
            }
            public double MajorSizeAuto
            {
                set { _MajorSizeAuto = value; }
                get { return _MajorSizeAuto; }
            }
            public double MinorSizeAuto
            {
                set { _MinorSizeAuto = value; }
                get { return _MinorSizeAuto; }
            }
            public Common.Unit.UnitIndex UnitIndex
            {
                set { _unitIndex = value; }
                get { return _unitIndex; }
            }

            public Color CurveColor
            {
                set { _curveColor = value; }
                get { return _curveColor; }
            }
            public string CurveTitle
            {
                set { _curveTitle = value; }
                get { return _curveTitle; }
            }
            /// <summary>
            /// Copies every property into a new instance. All fields are strings, doubles, an enum
            /// or a Color, so the copy shares nothing that can be changed.
            /// </summary>
            public ScaleParam Clone()
            {
                return new ScaleParam
                {
                    AxisStr = this.AxisStr,
                    MinValue = this.MinValue,
                    MaxValue = this.MaxValue,
                    MajorSize = this.MajorSize,
                    MinorSize = this.MinorSize,
                    MajorSizeAuto = this.MajorSizeAuto,
                    MinorSizeAuto = this.MinorSizeAuto,
                    UnitIndex = this.UnitIndex,
                    CurveColor = this.CurveColor,
                    CurveTitle = this.CurveTitle
                };
            }
        }
        /// <summary>
        /// Settings for the whole chart, plus one ScaleParam per axis name. The form edits one
        /// instance of this in place through AxisPramm.
        /// </summary>
        public class AxisParam
        {
            bool _titleInAxis = false;

            /// <summary>
            /// The keys are the axis names listed in cbAxis, and the form only reads axes that are
            /// present here. Load needs at least one entry, or First() throws.
            /// </summary>
            Dictionary<string, ScaleParam> _dicScaleParams = new Dictionary<string, ScaleParam>();

            string _axisWidth = string.Empty;
            string _majorAxisLength = string.Empty;
            /// <summary>
            /// The Auto strings are never edited here. Load shows them as hint text for the width
            /// and length boxes.
            /// </summary>
            string _axisWidthAuto = string.Empty;
            string _majorAxisLengthAuto = string.Empty;
            Color _backupColor = Color.White;
            public Dictionary<string, ScaleParam> DicScaleParams
            {
                set { _dicScaleParams = value; }
                get { return _dicScaleParams; }
            }
            public string AxisWidth
            {
                set { _axisWidth = value; }
                get { return _axisWidth; }
            }
            public string MajorAxisLength
            {
                set { _majorAxisLength = value; }
                get { return _majorAxisLength; }
            }

            public string AxisWidthAuto
            {
                set { _axisWidthAuto = value; }
                get { return _axisWidthAuto; }
            }
            public string MajorAxisLengthAuto
            {
                set { _majorAxisLengthAuto = value; }
                get { return _majorAxisLengthAuto; }
            }

            public Color BackupColor
            {
                set { _backupColor = value; }
                get { return _backupColor; }
            }

            public bool TitleInAxis
            {
                set { _titleInAxis = value; }
                get { return _titleInAxis; }
            }

            /// <summary>
            /// A deep copy: every ScaleParam value is cloned with ScaleParam.Clone, so editing the
            /// copy's axes leaves this instance's axes untouched.
            /// </summary>
            public AxisParam Clone()
            {
                AxisParam axisParam = new AxisParam();

                foreach (KeyValuePair<string, ScaleParam> kv in _dicScaleParams)
                {
                    axisParam.DicScaleParams[kv.Key] = kv.Value.Clone();
                }
                axisParam.AxisWidth = this.AxisWidth;
                axisParam.MajorAxisLength = this.MajorAxisLength;
                axisParam.AxisWidthAuto = this.AxisWidthAuto;
                axisParam.MajorAxisLengthAuto = this.MajorAxisLengthAuto;
                axisParam.BackupColor = this.BackupColor;
                axisParam.TitleInAxis = this.TitleInAxis;
                return axisParam;
            }
        }
        /// <summary>
        /// The dialog writes straight into this object on OK, on Apply, and whenever GetParam
        /// succeeds while switching axes. Those writes stay even if the user cancels afterwards.
        /// </summary>
        AxisParam _axisParam = new AxisParam();
        public AxisParam AxisPramm
        {
            set { _axisParam = value; }
            get { return _axisParam; }
        }
        /// <summary>
        /// Names the axis whose fields the controls now show. It is set before showing to choose
        /// the first axis, and it changes only after that axis's values pass GetParam.
        /// </summary>
        string _CurrAxis = "X";
        public string CurrAxis
        {
            set { _CurrAxis = value; }
            get { return _CurrAxis; }
        }
        /// <summary>
        /// Set while the constructor, Load, or a rollback of cbAxis changes controls. The handlers
        /// that check it then do nothing at all.
        /// </summary>
        bool _isLoading;
        /// <summary>
        /// Set for the length of SetParam. The unit handler still converts values while it is set,
        /// but no handler turns on the Apply button.
        /// </summary>
        bool _isSettingParam = false;
        /// <summary>
        /// _isLoading wraps InitializeComponent so that events raised while the designer sets
        /// control properties are ignored.
        /// </summary>
        public ScaleSetWnd()
        {
            _isLoading = true;
            InitializeComponent();
            Icon = Common.ProgramImage.Icon;
            _isLoading = false;
        }
        /// <summary>
        /// Takes the captions from the resource strings. The curve-color label reads as an axis
        /// color when _CurrAxis is "X", so call this after _CurrAxis is set.
        /// </summary>
        public void RefreshLanguage()
        {
            Text = Common.Resource.Resource.AxisSet;
            groupGlobal.Text = Common.Resource.Resource.globle;
            lblMin.Text = Common.Resource.Resource.minValue;
            lblMax.Text = Common.Resource.Resource.maxValue;

            lblMajorSize.Text= Common.Resource.Resource.MajorSize;
            lblMinorSize.Text = Common.Resource.Resource.MinorSize;

            lblAxisWidth.Text = Common.Resource.Resource.axisWidth;
            lblAxisLength.Text = Common.Resource.Resource.mainAxisLength;

            lblUnit.Text = Common.Resource.Resource.unit;

            cbTitleInAxis.Text = Common.Resource.Resource.TitleInAxis;

            lblBackupColor.Text = Common.Resource.Resource.backupColor;
            if (_CurrAxis == "X")
            {
                lblCurveColor.Text = Common.Resource.Resource.axisColor;
            }
            else
            {
                lblCurveColor.Text = Common.Resource.Resource.curveColor;
            }
            lblTitle.Text = Common.Resource.Resource.title;

            btnOK.Text   = Common.Resource.Resource.ok;
            btnCancel.Text = Common.Resource.Resource.cancel;
            btnOnApply.Text = Common.Resource.Resource.applay;
        }
        /// <summary>
        /// Order matters here. The axis list and the current axis come first, then the per-axis
        /// fields through SetParam, then the global fields. Any exception is logged, and finally
        /// always clears _isLoading.
        /// </summary>
        private void ScaleSetWnd_Load(object sender, EventArgs e)
        {
            try
            {
                _isLoading = true;
                RefreshLanguage();

                foreach (var kv in _axisParam.DicScaleParams)
                {
                    cbAxis.Items.Add(kv.Key);
                }

                // If the requested axis is missing, the first key in the dictionary is used. On an
                // empty dictionary First() throws, the error is logged, and the fields stay blank.
                if (_axisParam.DicScaleParams.ContainsKey(_CurrAxis))
                {
                    cbAxis.Text = _CurrAxis;
                }
                else
                {
                    _CurrAxis = _axisParam.DicScaleParams.First().Key;
                    cbAxis.Text = _CurrAxis;
                }

                // cbUnit.Text is set inside SetParam while _isLoading is still true, so the unit
                // handler does no conversion during load.
                SetParam(_CurrAxis);
                
                panelBackupColor.BackColor = _axisParam.BackupColor;
                cbTitleInAxis.Checked = _axisParam.TitleInAxis;
                txtAxisWidth.Text = _axisParam.AxisWidth;
                txtAxisLength.Text = _axisParam.MajorAxisLength;

                txtAxisWidth.HintText = _axisParam.AxisWidthAuto;
                txtAxisLength.HintText = _axisParam.MajorAxisLengthAuto;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
            finally
            {
                _isLoading = false;
            }
        }

        /// <summary>
        /// Copies one axis's ScaleParam into the per-axis controls and converts base values into
        /// its unit. An unknown axis name returns early, and finally still clears _isSettingParam.
        /// </summary>
        void SetParam(string strAxis)
        {
            try
            {
                _isSettingParam = true;
                if (!_axisParam.DicScaleParams.ContainsKey(strAxis))
                {
                    return;
                }

                // The X axis has no curve color of its own, so its color row is hidden.
                // panelCurveColor.BackColor is still set below.
                if (strAxis == "X")
                {
                    lblCurveColor.Visible = false;
                    panelCurveColor.Visible = false;
                }
                else
                {
                    lblCurveColor.Visible = true;
                    panelCurveColor.Visible = true;
                }

                ScaleParam scaleParam = _axisParam.DicScaleParams[strAxis];

                

                // Values whose unit has no type are shown as stored strings, and the unit box is
                // disabled. Otherwise they are converted into the selected unit.
                Common.Unit.type unitType = Common.Unit.GetUnitType(scaleParam.UnitIndex);
                if (unitType != Common.Unit.type.undefine)
                {
                    // ms and us accept decimal input. This branch only switches to Double. Other
                    // units keep whatever input type the boxes had before.
                    if (scaleParam.UnitIndex == Common.Unit.UnitIndex.ms_Index || scaleParam.UnitIndex == Common.Unit.UnitIndex.us_Index)
                    {
                        txtMax.TextInputType = CommonCtrl.LimitTextBox.InputType.Double;
                        txtMin.TextInputType = CommonCtrl.LimitTextBox.InputType.Double;
                        txtMajorSize.TextInputType = CommonCtrl.LimitTextBox.InputType.Double;
                        txtMinorSize.TextInputType = CommonCtrl.LimitTextBox.InputType.Double;
                    }

                    if (scaleParam.UnitIndex == Common.Unit.UnitIndex.ms_Index ||
                        scaleParam.UnitIndex == Common.Unit.UnitIndex.us_Index)
                    {
                        // Time units go through ToDisplayValueStr without an empty check. The
                        // other branch checks each string first and uses an empty box for a blank
                        // value.
                        txtMax.Text = Common.SystemUnit.ToDisplayValueStr(scaleParam.MaxValue, scaleParam.UnitIndex, 1000, true);
                        txtMin.Text = Common.SystemUnit.ToDisplayValueStr(scaleParam.MinValue, scaleParam.UnitIndex, 1000, true);

                        txtMajorSize.Text = Common.SystemUnit.ToDisplayValueStr(scaleParam.MajorSize, scaleParam.UnitIndex, 1000, true);
                        txtMinorSize.Text = Common.SystemUnit.ToDisplayValueStr(scaleParam.MinorSize, scaleParam.UnitIndex, 1000, true);

                        txtMajorSize.HintText = Common.SystemUnit.ToDisplayValueStr(scaleParam.MajorSizeAuto, scaleParam.UnitIndex, 1000, true);
                        txtMajorSize.Invalidate();
                        txtMinorSize.HintText = Common.SystemUnit.ToDisplayValueStr(scaleParam.MinorSizeAuto, scaleParam.UnitIndex, 1000, true);
                        txtMinorSize.Invalidate();

                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(scaleParam.MaxValue))
                        {
                            // The f10 format followed by trimming drops trailing zeros and any
                            // separator left alone. For example 2.5 becomes "2.5000000000" and
                            // then "2.5", and 3 becomes "3." and then "3". Trimming the comma
                            // handles cultures that use a comma as the decimal mark.
                            txtMax.Text = Common.SystemUnit.ToDisplayValue(scaleParam.MaxValue, scaleParam.UnitIndex).ToString("f10").TrimEnd('0').TrimEnd('.').TrimEnd(',');
                        }
                        else
                        {
                            txtMax.Text = string.Empty;
                        }
                        if (!string.IsNullOrWhiteSpace(scaleParam.MinValue))
                        {
                            txtMin.Text = Common.SystemUnit.ToDisplayValue(scaleParam.MinValue, scaleParam.UnitIndex).ToString("f10").TrimEnd('0').TrimEnd('.').TrimEnd(',');
                        }
                        else
                        {
                            txtMin.Text = string.Empty;
                        }

                        if (!string.IsNullOrWhiteSpace(scaleParam.MajorSize))
                        {
                            txtMajorSize.Text = Common.SystemUnit.ToDisplayValue(scaleParam.MajorSize, scaleParam.UnitIndex).ToString("f10").TrimEnd('0').TrimEnd('.').TrimEnd(',');
                        }
                        else
                        {
                            txtMajorSize.Text = string.Empty;
                        }
                        if (!string.IsNullOrWhiteSpace(scaleParam.MinorSize))
                        {
                            txtMinorSize.Text = Common.SystemUnit.ToDisplayValue(scaleParam.MinorSize, scaleParam.UnitIndex).ToString("f10").TrimEnd('0').TrimEnd('.').TrimEnd(',');
                        }
                        else
                        {
                            txtMinorSize.Text = string.Empty;
                        }


                        // The hint texts are always filled, even when the boxes hold a value, so
                        // they show again if the user clears a box.
                        txtMajorSize.HintText = Common.SystemUnit.ToDisplayValue(scaleParam.MajorSizeAuto, scaleParam.UnitIndex).ToString("f10").TrimEnd('0').TrimEnd('.').TrimEnd(',');
                        txtMajorSize.Invalidate();
                        txtMinorSize.HintText = Common.SystemUnit.ToDisplayValue(scaleParam.MinorSizeAuto, scaleParam.UnitIndex).ToString("f10").TrimEnd('0').TrimEnd('.').TrimEnd(',');
                        txtMinorSize.Invalidate();
                    }
                    cbUnit.Enabled = true;
                    // The unit list is rebuilt from the unit type's enum slot. With the type at n,
                    // indices n+1 through n+15 are probed, and only those with a non-blank name
                    // are added.
                    cbUnit.Items.Clear();

                    //显示单位
                    for (int index = (int)unitType + 1; index < (int)(unitType) + 16; index++)
                    {
                        var unitStr = Common.Unit.GetUnit((Common.Unit.UnitIndex)index);
                        if (!string.IsNullOrWhiteSpace(unitStr))
                        {
                            cbUnit.Items.Add(unitStr);
                        }
                    }
                    // Setting the text selects the current unit, which raises
                    // cbUnit_SelectedIndexChanged. Outside of load it converts the values just
                    // written, from this same unit back into itself.
                    cbUnit.Text = Common.Unit.GetUnit(scaleParam.UnitIndex);
                }
                else
                {
                    txtMax.Text = scaleParam.MaxValue;
                    txtMin.Text = scaleParam.MinValue;

                    txtMajorSize.Text = scaleParam.MajorSize;
                    // For units with no type, the Auto values are only formatted with the same
                    // trimming as above, with no unit conversion.
                    txtMajorSize.HintText = scaleParam.MajorSizeAuto.ToString("f10").TrimEnd('0').TrimEnd('.').TrimEnd(',');


                    txtMinorSize.HintText = scaleParam.MinorSizeAuto.ToString("f10").TrimEnd('0').TrimEnd('.').TrimEnd(',');
                    txtMinorSize.Text = scaleParam.MinorSize;

                    cbUnit.Enabled = false;
                    cbUnit.Items.Clear();
                }
                panelCurveColor.BackColor = scaleParam.CurveColor;
                txtTitle.Text = scaleParam.CurveTitle;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
            finally 
            {
                _isSettingParam = false;
            }
        }

        /// <summary>
        /// Saves the current axis and the global settings, then closes with OK. If GetParam rejects
        /// the input, the dialog stays open, and what it wrote before failing stays in the object.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // GetParam is keyed by cbAxis.Text, which matches _CurrAxis except while a
                // rejected axis change is being rolled back.
                if (!GetParam(cbAxis.Text))
                {
                    return;
                }

                // The global values are copied as raw text, with no unit conversion or range check
                // beyond what the input boxes enforce.
                _axisParam.AxisWidth = txtAxisWidth.Text;
                _axisParam.MajorAxisLength = txtAxisLength.Text;
                _axisParam.BackupColor = panelBackupColor.BackColor;
                _axisParam.TitleInAxis = cbTitleInAxis.Checked;

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Checks the per-axis boxes and writes them into the axis's ScaleParam in base units. It
        /// returns false on an unknown axis or a rejected value, and shows a message box for each
        /// rejection.
        /// </summary>
        private bool GetParam(string strAxis)
        {
            if (!_axisParam.DicScaleParams.ContainsKey(strAxis))
            {
                return false;
            }
            ScaleParam scaleParam = _axisParam.DicScaleParams[strAxis];

            // The time format is checked before anything is stored, so a badly formatted time
            // leaves the ScaleParam as it was.
            if (!CheckTestBox(txtMax, scaleParam.UnitIndex))
            {
                return false;
            }

            if (!CheckTestBox(txtMin, scaleParam.UnitIndex))
            {
                return false;
            }
            if (!CheckTestBox(txtMajorSize, scaleParam.UnitIndex))
            {
                return false;
            }

            if (!CheckTestBox(txtMinorSize, scaleParam.UnitIndex))
            {
                return false;
            }

            //获取单位信息
            if (!string.IsNullOrWhiteSpace(cbUnit.Text))
            {
                // The unit is stored before the text is converted, because the boxes show their
                // values in the unit selected in cbUnit.
                scaleParam.UnitIndex = Common.Unit.GetIndex(cbUnit.Text);
            }


            // OnGetTextBox turns a blank box into an empty string, which later shows as an empty
            // field with only its hint.
            scaleParam.MaxValue = OnGetTextBox(txtMax, scaleParam.UnitIndex);
            scaleParam.MinValue = OnGetTextBox(txtMin, scaleParam.UnitIndex);

            scaleParam.MajorSize = OnGetTextBox(txtMajorSize, scaleParam.UnitIndex);
            scaleParam.MinorSize = OnGetTextBox(txtMinorSize, scaleParam.UnitIndex);
            scaleParam.CurveColor = panelCurveColor.BackColor;
            scaleParam.CurveTitle = txtTitle.Text;

            // The order is checked on the stored base-value strings, and only when both ends are
            // set. For example, max "5" and min "5" fail, because min must be strictly smaller.
            // The fields have already been written by then.
            if (!string.IsNullOrWhiteSpace(scaleParam.MaxValue) && !string.IsNullOrWhiteSpace(scaleParam.MinValue))
            {
                var max = double.Parse(scaleParam.MaxValue);
                var min = double.Parse(scaleParam.MinValue);
                if (min >= max)
                {
                    MessageBox.Show(string.Format(Common.Resource.Resource2.largeThan, lblMax.Text, lblMin.Text));
                    return false;
                }
            }
            // The same strict rule applies to the step sizes: the minor step must be smaller than
            // the major step. A blank value on either side skips the check.
            if (!string.IsNullOrWhiteSpace(scaleParam.MajorSize) && !string.IsNullOrWhiteSpace(scaleParam.MinorSize))
            {
                var major = double.Parse(scaleParam.MajorSize);
                var minor = double.Parse(scaleParam.MinorSize);
                if (minor >= major)
                {
                    MessageBox.Show(string.Format(Common.Resource.Resource2.largeThan, lblMajorSize.Text, lblMinorSize.Text));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Only ms and us values get a format check. Blank text and every other unit pass, and the
        /// input type of the box limits the rest.
        /// </summary>
        private bool CheckTestBox(CommonCtrl.LimitTextBox txtBox, Common.Unit.UnitIndex unitIndex)
        {
            if (unitIndex == Common.Unit.UnitIndex.ms_Index || unitIndex == Common.Unit.UnitIndex.us_Index)
            {
                if (!string.IsNullOrWhiteSpace(txtBox.Text))
                {
                    if (!Common.ValueValidate.IsTime(txtBox.Text, unitIndex))
                    {
                        MessageBox.Show(Common.Resource.Resource.inputTimeFormatErr3);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Converts non-blank text into a base-unit string through SystemUnit. Blank or
        /// whitespace-only text becomes an empty string.
        /// </summary>
        private string OnGetTextBox(CommonCtrl.LimitTextBox txtBox, Common.Unit.UnitIndex unitIndex)
        {
            if (string.IsNullOrWhiteSpace(txtBox.Text))
            {
                return string.Empty;
            }

            return Common.SystemUnit.ToBaseValueStr(txtBox.Text, unitIndex);
        }

        /// <summary>
        /// Closes without setting DialogResult. Values already saved by Apply or by switching axes
        /// stay in the shared AxisParam.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Converts the four values shown from the old unit into base units, then back out in the
        /// newly chosen unit, so the quantity stays the same while the unit changes. It also stores
        /// the new unit in the axis's ScaleParam right away.
        /// </summary>
        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (_isLoading)
                {
                    return;
                }

                // Reads the axis from cbAxis.Text, the axis whose fields are now shown, since
                // SetParam sets cbAxis before it fills this box.
                var scaleParma = _axisParam.DicScaleParams[cbAxis.Text];

                Common.Unit.UnitIndex oldIdex = scaleParma.UnitIndex;

                // The base strings come from the old index stored in ScaleParam, because the boxes
                // still show values in that unit.
                string strMax = Common.SystemUnit.ToBaseValueStr(txtMax.Text, oldIdex);
                string strMin = Common.SystemUnit.ToBaseValueStr(txtMin.Text, oldIdex);
                string strMajorSize = Common.SystemUnit.ToBaseValueStr(txtMajorSize.Text, oldIdex);
                string strMinorSize = Common.SystemUnit.ToBaseValueStr(txtMinorSize.Text, oldIdex);

                // A blank selection keeps the old unit, so the values are shown again unchanged.
                Common.Unit.UnitIndex index = oldIdex;
                //获取单位信息
                if (!string.IsNullOrWhiteSpace(cbUnit.Text))
                {
                    index = Common.Unit.GetIndex(cbUnit.Text);
                }
                scaleParma.UnitIndex = index;
                // Time units get Double input and the ToDisplayValueStr path, with no blank check
                // on max and min. Other units go back to TextInt and convert only non-blank
                // values.
                if (index == Common.Unit.UnitIndex.ms_Index || index == Common.Unit.UnitIndex.us_Index)
                {
                    txtMax.TextInputType = CommonCtrl.LimitTextBox.InputType.Double;
                    txtMin.TextInputType = CommonCtrl.LimitTextBox.InputType.Double;
                    txtMajorSize.TextInputType = CommonCtrl.LimitTextBox.InputType.Double;
                    txtMinorSize.TextInputType = CommonCtrl.LimitTextBox.InputType.Double;

                    txtMax.Text = Common.SystemUnit.ToDisplayValueStr(strMax, index, 1000, true);
                    txtMin.Text = Common.SystemUnit.ToDisplayValueStr(strMin, index, 1000, true);
                    if (!string.IsNullOrWhiteSpace(strMajorSize))
                    {
                        txtMajorSize.Text = Common.SystemUnit.ToDisplayValueStr(strMajorSize, index, 1000, true);
                    }
                    if (!string.IsNullOrWhiteSpace(strMinorSize))
                    {
                        txtMinorSize.Text = Common.SystemUnit.ToDisplayValueStr(strMinorSize, index, 1000, true);
                    }
                     
                    txtMajorSize.HintText = Common.SystemUnit.ToDisplayValueStr(scaleParma.MajorSizeAuto, index, 1000, true);
                    txtMajorSize.Invalidate();
                    txtMinorSize.HintText = Common.SystemUnit.ToDisplayValueStr(scaleParma.MinorSizeAuto, index, 1000, true);
                    txtMinorSize.Invalidate();
                }
                else
                {
                    txtMax.TextInputType = CommonCtrl.LimitTextBox.InputType.TextInt;
                    txtMin.TextInputType = CommonCtrl.LimitTextBox.InputType.TextInt;
                    txtMajorSize.TextInputType = CommonCtrl.LimitTextBox.InputType.TextInt;
                    txtMinorSize.TextInputType = CommonCtrl.LimitTextBox.InputType.TextInt;
                    if (!string.IsNullOrWhiteSpace(strMax))
                    {
                        txtMax.Text = Common.SystemUnit.ToDisplayValue(strMax, index).ToString("f10").TrimEnd('0').TrimEnd('.').TrimEnd(',');
                    }
                    if (!string.IsNullOrWhiteSpace(strMin))
                    {
                        txtMin.Text = Common.SystemUnit.ToDisplayValue(strMin, index).ToString("f10").TrimEnd('0').TrimEnd('.').TrimEnd(',');
                    }
                    
                    if (!string.IsNullOrWhiteSpace(strMajorSize))
                    {
                        txtMajorSize.Text = Common.SystemUnit.ToDisplayValue(strMajorSize, index).ToString("f10").TrimEnd('0').TrimEnd('.').TrimEnd(',');
                    }
                    if (!string.IsNullOrWhiteSpace(strMinorSize))
                    {
                        txtMinorSize.Text = Common.SystemUnit.ToDisplayValue(strMinorSize, index).ToString("f10").TrimEnd('0').TrimEnd('.').TrimEnd(',');
                    }

                    txtMajorSize.HintText = Common.SystemUnit.ToDisplayValue(scaleParma.MajorSizeAuto, index).ToString("f10").TrimEnd('0').TrimEnd('.').TrimEnd(',');
                    txtMajorSize.Invalidate();
                    txtMinorSize.HintText = Common.SystemUnit.ToDisplayValue(scaleParma.MinorSizeAuto, index).ToString("f10").TrimEnd('0').TrimEnd('.').TrimEnd(',');
                    txtMinorSize.Invalidate();
                }
                // Unit changes made by SetParam come with _isSettingParam set, so they do not
                // count as user edits.
                if (!_isSettingParam)
                {
                    EnableApply();
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        private void panelBackupColor_Click(object sender, EventArgs e)
        {
            ResetColor(panelBackupColor);
        }

        private void panelCurveColor_Click(object sender, EventArgs e)
        {
            ResetColor(panelCurveColor);
        }

        /// <summary>
        /// Opens a color picker set to the panel's current color. The new color is kept only on OK.
        /// Assigning BackColor raises Color_BackColorChanged, which can turn on Apply.
        /// </summary>
        private void ResetColor(Panel panel)
        {
            try
            {
                ColorDialog colordialog = new ColorDialog();
                colordialog.Color = panel.BackColor;

                if (colordialog.ShowDialog() == DialogResult.OK)
                {
                    panel.BackColor = colordialog.Color;
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Saves the axis that was shown before loading the one newly selected. If its values are
        /// rejected, the combo goes back to the old axis and its fields are left as typed.
        /// </summary>
        private void cbAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (_isLoading)
                {
                    return;
                }

                if (!GetParam(_CurrAxis))
                {
                    // Setting cbAxis.Text raises this handler again. The _isLoading flag makes
                    // that nested call return at once, so the rollback does not run GetParam a
                    // second time.
                    _isLoading = true;
                    cbAxis.Text = _CurrAxis;
                    _isLoading = false;
                }
                else
                {
                    // _CurrAxis changes only after GetParam succeeds, so it always names an axis
                    // whose fields have passed the checks.
                    _CurrAxis = cbAxis.Text;
                    SetParam(_CurrAxis);
                }
                
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Saves the same data as OK but keeps the window open and raises OnApply, so the caller
        /// can redraw from the shared AxisParam. The Apply button stays enabled afterwards.
        /// </summary>
        private void btnOnApply_Click(object sender, EventArgs e)
        {
            try
            {

                if (!GetParam(cbAxis.Text))
                {
                    return;
                }

                _axisParam.AxisWidth = txtAxisWidth.Text;
                _axisParam.MajorAxisLength = txtAxisLength.Text;
                _axisParam.BackupColor = panelBackupColor.BackColor;
                _axisParam.TitleInAxis = cbTitleInAxis.Checked;

                if (OnApply != null)
                {
                    OnApply(this, e);
                }
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Raised after a successful Apply with the form as sender. OK does not raise it.
        /// </summary>
        public event EventHandler OnApply;

        /// <summary>
        /// Apply starts disabled in the designer. The only code here that changes it is this
        /// method, and it only turns it on.
        /// </summary>
        private void EnableApply()
        {
            btnOnApply.Enabled = true;
        }

        /// <summary>
        /// Shared by every limit text box. Any edit the user types turns on Apply, while text
        /// written during load or by SetParam does not.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            if (_isLoading || _isSettingParam)
            {
                return;
            }

            EnableApply();
        }

        /// <summary>
        /// Shared by both color panels, with the same flag rule as the text boxes.
        /// </summary>
        private void Color_BackColorChanged(object sender, EventArgs e)
        {
            if (_isLoading || _isSettingParam)
            {
                return;
            }

            EnableApply();
        }

        /// <summary>
        /// Covers the title-on-axis checkbox. Setting it during Load is ignored because _isLoading
        /// is set then.
        /// </summary>
        private void cbTitleInAxis_CheckedChanged(object sender, EventArgs e)
        {
            if (_isLoading || _isSettingParam)
            {
                return;
            }

            EnableApply();
        }
    }
}
