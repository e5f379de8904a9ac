/*
 * Two WinForms user controls that edit the numeric values of a step. lblText2 has two boxes and
 * lblText3 has three, and each box is followed by a unit label. Both implement lblTextBase through
 * the same cycle. Set loads a StepValue's items into the boxes and their unit labels through a
 * SystemUnit. OnApply checks the box text and records the first failing box for SetErrFocus. Get
 * builds a fresh StepValue by converting each box's text to a base-unit string. Only lblText2 lets
 * a box hold a variable: double-click raises actVarMangerEvent, and the caller answers through
 * SetValue.
 */
using Common;
using Common.Resource;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommonCtrl
{
    /// <summary>
    /// Two value boxes with unit labels. The first box may be preceded by a rate-type selector, and
    /// either box may hold a variable reference.
    /// </summary>
    public class lblText2 : UserControl,lblTextBase
    {
        /// <summary>
        /// First value box. Set, SetValue and the selector change handler all write its text, and
        /// Get and OnApply read it.
        /// </summary>
        public LimitTextBox TextBox1;
        /// <summary>
        /// Second value box, paired with lblUnit2 and paramValue2. It has no selector, so its type
        /// comes only from what Set loaded.
        /// </summary>
        public LimitTextBox TextBox2;
        private System.Windows.Forms.Label lblUnit2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Rate-type selector, visible unless Set hides it. While visible, its text decides the
        /// first item's type in Get and in GetStepValueItemType, and OnSizeChange leaves room for
        /// its width.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.Label lblUnit1;

        /// <summary>
        /// Reads and writes the first unit label directly. Set and the selector handler overwrite
        /// this label with the unit SystemUnit gives for the current type.
        /// </summary>
        public string Unit1
        {
            get { return lblUnit1.Text; }
            set { lblUnit1.Text = value; }
        }
        /// <summary>
        /// Same for the second unit label, which only Set or a caller changes.
        /// </summary>
        public string Unit2
        {
            get { return lblUnit2.Text; }
            set { lblUnit2.Text = value; }
        }

        /// <summary>
        /// Raised on double-click with 1 for the first box and 2 for the second. The same byte is
        /// expected back in SetValue.
        /// </summary>
        public System.Action<lblText2, byte> actVarMangerEvent = null;
        /// <summary>
        /// Variable bound to the first box, loaded by Set or assigned by SetValue. While it is
        /// non-null, OnApply checks only the name format for this box and skips the numeric parse,
        /// even if a number was typed afterwards.
        /// </summary>
        public ParamValueBase paramValue1=null;
        /// <summary>
        /// Second-box counterpart of paramValue1, used the same way by Set, SetValue, Get and
        /// OnApply.
        /// </summary>
        public ParamValueBase paramValue2 = null;

        public List<StepValueItem> ListStepValue
        {
            get { return _listStepValue; }
            set { _listStepValue = value; }
        }
        private List<StepValueItem> _listStepValue = new List<StepValueItem>();

        /// <summary>
        /// Builds the child controls and adds the tooltips. The real layout is left to the Load
        /// handler and to resizes.
        /// </summary>
        public lblText2()
        {
            InitializeComponent();

            // Both boxes get the same double-click hint, which matches the two MouseDoubleClick
            // handlers that raise actVarMangerEvent.
            toolTip1.SetToolTip(this.TextBox1, Resource.doubleClickSelectViriable);
            toolTip1.SetToolTip(this.TextBox2, Resource.doubleClickSelectViriable);
        }

        /// <summary>
        /// Hiding the selector does not trigger a re-layout by itself, so the layout is recomputed
        /// here and on every resize.
        /// </summary>
        private void lblText2_Load(object sender, EventArgs e)
        {
            OnSizeChange();
        }

        /// <summary>
        /// Designer layout. The positions and sizes set here are only a starting point, because
        /// OnSizeChange moves and resizes the boxes and labels on Load and on every resize. The
        /// text encoding of both boxes is read from this control's resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(lblText2));
            this.lblUnit1 = new System.Windows.Forms.Label();
            this.lblUnit2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.TextBox2 = new CommonCtrl.LimitTextBox();
            this.TextBox1 = new CommonCtrl.LimitTextBox();
            this.SuspendLayout();
            // 
            // lblUnit1
            // 
            this.lblUnit1.AutoEllipsis = true;
            this.lblUnit1.BackColor = System.Drawing.Color.White;
            this.lblUnit1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblUnit1.Location = new System.Drawing.Point(119, 2);
            this.lblUnit1.Name = "lblUnit1";
            this.lblUnit1.Size = new System.Drawing.Size(34, 20);
            this.lblUnit1.TabIndex = 4;
            this.lblUnit1.Text = "mAh";
            this.lblUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUnit2
            // 
            this.lblUnit2.AutoEllipsis = true;
            this.lblUnit2.BackColor = System.Drawing.Color.White;
            this.lblUnit2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblUnit2.Location = new System.Drawing.Point(207, 2);
            this.lblUnit2.Name = "lblUnit2";
            this.lblUnit2.Size = new System.Drawing.Size(34, 20);
            this.lblUnit2.TabIndex = 6;
            this.lblUnit2.Text = "mAh";
            this.lblUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Location = new System.Drawing.Point(1, -1);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(60, 25);
            this.comboBoxType.TabIndex = 7;
            this.comboBoxType.SelectedIndexChanged += new System.EventHandler(this.comboBoxType_SelectedIndexChanged);
            // 
            // TextBox2
            // 
            this.TextBox2.BackColor = System.Drawing.Color.FromArgb(((byte)(254)), ((byte)(240)), ((byte)(158)));
            this.TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.TextBox2.ForeColor = System.Drawing.Color.FromArgb(((byte)(36)), ((byte)(47)), ((byte)(68)));
            this.TextBox2.Location = new System.Drawing.Point(159, 1);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(44, 23);
            this.TextBox2.TabIndex = 5;
            this.TextBox2.TextEncode = ((System.Text.Encoding)(resources.GetObject("TextBox2.TextEncode")));
            this.TextBox2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TextBox2_MouseDoubleClick);
            // 
            // TextBox1
            // 
            this.TextBox1.BackColor = System.Drawing.Color.FromArgb(((byte)(254)), ((byte)(240)), ((byte)(158)));
            this.TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.TextBox1.ForeColor = System.Drawing.Color.FromArgb(((byte)(36)), ((byte)(47)), ((byte)(68)));
            this.TextBox1.Location = new System.Drawing.Point(67, 1);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(50, 23);
            this.TextBox1.TabIndex = 3;
            this.TextBox1.TextEncode = ((System.Text.Encoding)(resources.GetObject("TextBox1.TextEncode")));
            this.TextBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TextBox1_MouseDoubleClick);
            // 
            // lblText2
            // 
            this.Controls.Add(this.comboBoxType);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.lblUnit2);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.lblUnit1);
            this.Name = "lblText2";
            this.Size = new System.Drawing.Size(245, 23);
            this.Load += new System.EventHandler(this.lblText2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Splits the width into two equal halves, or halves of what remains right of the selector.
        /// Both unit labels are placed using lblUnit1's width. For example, Width 245 and unit
        /// width 34 with the selector hidden give boxes 86 wide, the second at x 123.
        /// </summary>
        private void OnSizeChange()
        {
            int width;
            int labelY;
            // Visible reads false while this control or any parent is hidden, so a layout run
            // before the control is shown takes this branch. Load and later resizes run it again.
            if(comboBoxType.Visible==false)
            {
                width = this.Width / 2 - lblUnit1.Width - 2;
                TextBox1.Width = width;
                TextBox2.Width = width;
                TextBox1.Location = new Point(1, 0);
                TextBox2.Location = new Point(this.Width / 2 + 1, 0);
                // The designer's vertical offset is kept, so only the horizontal position of each
                // label changes.
                labelY = lblUnit1.Location.Y;
                // Each label sits 2 pixels after the end of its box. With width 86 the labels land
                // at x 88 and 122 + 86 + 2 = 210.
                lblUnit1.Location = new Point(width + 2, labelY);
                lblUnit2.Location = new Point(this.Width / 2 + width + 2, labelY);
            }
            else
            {
                // With the selector 60 wide: (245 - 60) / 2 = 92, so each box is 92 - 34 - 2 = 56
                // wide. The first box sits at x 61 and the second at x 153.
                width = (this.Width - comboBoxType.Width) / 2 - lblUnit1.Width - 2;
                TextBox1.Width = width;
                TextBox2.Width = width;
                TextBox1.Location = new Point(comboBoxType.Width + 1, 0);
                TextBox2.Location = new Point(comboBoxType.Width + (this.Width - comboBoxType.Width) / 2 + 1, 0);
                int y = lblUnit1.Location.Y;
                // With the numbers above, the labels sit at 60 + 56 + 2 = 118 and 60 + 92 + 56 + 2
                // = 210, right after boxes ending at 117 and 209.
                lblUnit1.Location = new Point(comboBoxType.Width + width + 2, y);
                lblUnit2.Location = new Point(comboBoxType.Width + (this.Width - comboBoxType.Width) / 2 + width + 2, y);
            }
        }

        /// <summary>
        /// The base call runs first so SizeChanged subscribers are notified. The children are then
        /// re-laid out for the new Width.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {

            base.OnSizeChanged(e);

            OnSizeChange();
        }
        
        private void comboBoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // _sysUnit is null until Set runs, so selector changes made before then leave the unit
            // label and the text alone.
            if(null!=_sysUnit)
            {
                // TextToType maps the shown text back to a type. The items were added with
                // StepValueItem.Text, so these two conversions have to stay the inverse of each
                // other.
                StepValueItem.Type v = StepValueItem.TextToType(comboBoxType.Text);
                // The first unit label follows the chosen type, so the user sees which unit a
                // newly typed number is in.
                lblUnit1.Text = _sysUnit.GetUnitStr(StepValueItem.GetUnit(v));
                // The old number was entered in the previous type's unit, so it is cleared rather
                // than kept under the new unit label.
                TextBox1.Text = "";
            }
        }
        /// <summary>
        /// Kept from Set for use by the selector handler. Get does not use this field and takes its
        /// own SystemUnit argument.
        /// </summary>
        private SystemUnit _sysUnit;

        /// <summary>
        /// Used when Set has not been called, and for the second value, which has no selector.
        /// </summary>
        private StepValueItem.Type _valueType1=StepValueItem.Type.UserInputInt;
        /// <summary>
        /// Type of the second item. Set overwrites it, and Get reuses it unchanged.
        /// </summary>
        private StepValueItem.Type _valueType2 = StepValueItem.Type.UserInputInt;

        //设置用户输入，多个用户输入控价转单条用户输入控件
        public void Set(StepValue stepValue, SystemUnit sysUnit)
        {
            // Assigned before the selector is filled so the change handler it triggers can look up
            // units.
            _sysUnit = sysUnit;
            // Counts the items seen so far. Only the item at 0 goes to the first box and its
            // selector.
            int idx = 0;
            // Cleared first so a variable from a previously loaded step does not carry over when
            // the new item holds a plain value.
            paramValue1 = null;
            paramValue2 = null;
            // The first item fills the first box and every later item fills the second, so with
            // more than two items the last one wins. An empty list leaves the text unchanged.
            foreach (StepValueItem svItem in stepValue.ListStepValue)
            {
                if (0 == idx)
                {
                    // Kept so Get can still give the first item its loaded type when the selector
                    // is hidden.
                    this._valueType1 = svItem.T;
                    // Only a first type for which EnableRate is true shows the selector, filled
                    // with every entry of AllRateValueType.
                    if(StepValueItem.EnableRate(this._valueType1))
                    {
                        // The list is rebuilt on every call so repeated Set calls do not duplicate
                        // entries.
                        comboBoxType.Items.Clear();
                        foreach (StepValueItem.Type t in StepValueItem.AllRateValueType)
                        {
                            comboBoxType.Items.Add(StepValueItem.Text(t));
                        }
                        // Selecting by text works only if Text(_valueType1) matches one of the
                        // entries just added, so the loaded type should be one of
                        // AllRateValueType.
                        comboBoxType.Text = StepValueItem.Text(this._valueType1);
                    }
                    else
                    {
                        // Nothing here shows the selector again, so once hidden it stays hidden
                        // for this control.
                        comboBoxType.Visible = false;
                    }
                    // This must stay after the selector text is set above. Setting that text fires
                    // comboBoxType_SelectedIndexChanged with _sysUnit already assigned, and that
                    // handler clears the first box.
                    this.TextBox1.Text = svItem.Display();
                    // A plain value leaves paramValue1 null from the reset above, so OnApply later
                    // parses this box as a number.
                    if(svItem.Value is ParamValueBase)
                    {
                        this.paramValue1 = (svItem.Value as ParamValueBase);
                    }
                    // Written after the selector text, so this label replaces the one the change
                    // handler just set.
                    this.lblUnit1.Text = sysUnit.GetUnitStr(StepValueItem.GetUnit(svItem.T));
                }
                else
                {
                    this._valueType2 = svItem.T;
                    this.TextBox2.Text = svItem.Display();
                    if (svItem.Value is ParamValueBase)
                    {
                        this.paramValue2 = (svItem.Value as ParamValueBase);
                    }
                    this.lblUnit2.Text = sysUnit.GetUnitStr(StepValueItem.GetUnit(svItem.T));
                }
                ++idx;
            }
            // Focusing and selecting all the text lets the user's typing replace the whole first
            // value.
            this.TextBox1.Focus();
            this.TextBox1.SelectAll();
        }

        /// <summary>
        /// The selector wins when shown. Otherwise DCIR steps default to a percentage, and all
        /// other steps to UserInputInt.
        /// </summary>
        public StepValueItem.Type GetStepValueItemType(StepType.type t)
        {
            StepValueItem.Type rst = StepValueItem.Type.UserInputInt;
            // Unlike Get, this ignores _valueType1 when the selector is hidden. A non-DCIR step
            // then reports UserInputInt whatever type Set loaded.
            if (comboBoxType.Visible)
                rst = StepValueItem.TextToType(comboBoxType.Text);
            else if (t == StepType.type.DCIR_Discharge || t == StepType.type.DCIR_Charge)
                rst =  StepValueItem.Type.UserInputPercentage;
            return rst;
        }

        /// <summary>
        /// 1 targets the first box; any other value targets the second. The caret goes to the end
        /// so the whole variable name stays in view.
        /// </summary>
        public void SetValue(ParamValueBase paramValueBase,byte bTextBoxType)
        {
            if(1==bTextBoxType)
            {
                this.paramValue1 = paramValueBase;
                // The box shows the variable's name. OnApply and Get later check this text against
                // the same prefix as the variable's name.
                this.TextBox1.Text = paramValueBase.VarName;
                this.TextBox1.Focus();
                this.TextBox1.Select(this.TextBox1.TextLength, 0);
                this.TextBox1.ScrollToCaret();
            }
            else
            {
                this.paramValue2 = paramValueBase;
                this.TextBox2.Text = paramValueBase.VarName;
                this.TextBox2.Focus();
                this.TextBox2.Select(this.TextBox2.TextLength, 0);
                this.TextBox2.ScrollToCaret();
            }
        }
        /// <summary>
        /// Builds a new StepValue for stepType with one item per box. Each item carries sysUnit and
        /// fCurrRange, which defaults to 1000. The first item's type comes from the visible
        /// selector or from Set, and the second's always from Set.
        /// </summary>
        public StepValue Get(StepType.type stepType, SystemUnit sysUnit, float fCurrRange = 1000.0f)
        {
            StepValue stepValue = new StepValue { StepType = stepType };
            //*********TextBox1 */
            StepValueItem svItem = new StepValueItem();
            if (comboBoxType.Visible)
            { 
                svItem.T = StepValueItem.TextToType(comboBoxType.Text);
            }
            else
            {
                svItem.T = this._valueType1;
            }
            svItem.SysUnit = sysUnit;
            svItem.CurrRange = fCurrRange;
            // A non-blank converted string is stored as the value. When the conversion is blank,
            // the box falls back to the variable chosen by double-click. With neither, Value is
            // left as the new item has it.
            string baseValueStr1 = sysUnit.ToBaseValueStr(this.TextBox1.Text,
                StepValueItem.GetUnit(svItem.T));
            if (!string.IsNullOrWhiteSpace(baseValueStr1))
            {
                svItem.Value = baseValueStr1;
            }
            else
            {
                // A name message shown below does not stop this branch, so the variable is still
                // stored as the value, with its AuxID left unchanged.
                if (null != this.paramValue1)
                {
                    //*********TextBox1  check辅助电压/辅助温度配置的名称格式是否满足配置要求*/
                    string varName = this.paramValue1.VarName;
                    // Variable names shorter than the prefix cannot name an auxiliary channel, so
                    // they are stored without setting AuxID.
                    if (varName.Length >= 8)
                    {
                        string varNamePrefix = varName.Substring(0, 8);
                        // The prefix is taken from the stored variable's name, but the digits come
                        // from the box text.
                        if (varNamePrefix == "AuxVolt_")
                        {
                            string boxText = this.TextBox1.Text;
                            if (boxText.Length < 9)
                            {
                                MessageBox.Show(string.Format(Resource1.auxVoltVarNameErrTopFormat, boxText), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            else
                            {
                                string prefix = boxText.Substring(0, 8);
                                string varNameEndNum = boxText.Substring(8);
                                // Both the prefix and a numeric tail are needed. "AuxVolt_x"
                                // fails, and so does "AuxTemp_3" in a box bound to an AuxVolt_
                                // variable, and either one shows the message.
                                if (prefix != "AuxVolt_" || !ValueValidate.IsNumber(varNameEndNum))
                                {
                                    MessageBox.Show(string.Format(Resource1.auxVoltVarNameErrTopFormat, boxText), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                                else
                                {
                                    // The channel number is the text after the 8-character prefix. For
                                    // example, "AuxVolt_12" gives AuxID 12.
                                    this.paramValue1.AuxID = uint.Parse(varNameEndNum);
                                }
                            }

                        }
                        else if (varNamePrefix == "AuxTemp_")
                        {
                            string boxText = this.TextBox1.Text;
                            if (boxText.Length < 9)
                            {
                                MessageBox.Show(string.Format(Resource1.auxTempVarNameErrTopFormat, boxText), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            else
                            {
                                string prefix = boxText.Substring(0, 8);
                                string varNameEndNum = boxText.Substring(8);
                                if (prefix != "AuxTemp_" || !ValueValidate.IsNumber(varNameEndNum))
                                {
                                    MessageBox.Show(string.Format(Resource1.auxTempVarNameErrTopFormat, boxText), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                                else
                                {
                                    // Same parse for the temperature family. For example,
                                    // "AuxTemp_3" gives AuxID 3.
                                    this.paramValue1.AuxID = uint.Parse(varNameEndNum);
                                }
                            }
                        }
                    }
                    //*********TextBox1 End*/



                    svItem.Value = this.paramValue1;
                }
            }
            // Items are handed to SetValue in box order, first box first.
            stepValue.SetValue(svItem);

            //*********TextBox2 */
            svItem = new StepValueItem();
            // The second value has no selector, so it always keeps the type loaded by Set.
            svItem.T =  this._valueType2;
            svItem.SysUnit = sysUnit;
            svItem.CurrRange = fCurrRange;
            string baseValueStr2 = sysUnit.ToBaseValueStr(this.TextBox2.Text,
                StepValueItem.GetUnit(svItem.T));
            // Same conversion and variable fallback as the first box, but using TextBox2 and
            // paramValue2.
            if (!string.IsNullOrWhiteSpace(baseValueStr2))
            {
                svItem.Value = baseValueStr2;
            }
            else
            {
                if (null != this.paramValue2)
                {
                    //*********TextBox2 check辅助电压/辅助温度配置的名称格式是否满足配置要求*/
                    string varName = this.paramValue2.VarName;
                    if (varName.Length >= 8)
                    {
                        string varNamePrefix = varName.Substring(0, 8);
                        // The AuxVolt_ and AuxTemp_ checks repeat those of the first box and can
                        // update paramValue2.AuxID. For example, "AuxVolt_7" gives AuxID 7.
                        if (varNamePrefix == "AuxVolt_")
                        {
                            string boxText = this.TextBox2.Text;
                            if (boxText.Length < 9)
                            {
                                MessageBox.Show(string.Format(Resource1.auxVoltVarNameErrTopFormat, boxText), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            else
                            {
                                string prefix = boxText.Substring(0, 8);
                                string varNameEndNum = boxText.Substring(8);
                                if (prefix != "AuxVolt_" || !ValueValidate.IsNumber(varNameEndNum))
                                {
                                    MessageBox.Show(string.Format(Resource1.auxVoltVarNameErrTopFormat, boxText), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                                else
                                {
                                    this.paramValue2.AuxID = uint.Parse(varNameEndNum);
                                }
                            }

                        }
                        else if (varNamePrefix == "AuxTemp_")
                        {
                            string boxText = this.TextBox2.Text;
                            if (boxText.Length < 9)
                            {
                                MessageBox.Show(string.Format(Resource1.auxTempVarNameErrTopFormat, boxText), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            else
                            {
                                string prefix = boxText.Substring(0, 8);
                                string varNameEndNum = boxText.Substring(8);
                                if (prefix != "AuxTemp_" || !ValueValidate.IsNumber(varNameEndNum))
                                {
                                    MessageBox.Show(string.Format(Resource1.auxTempVarNameErrTopFormat, boxText), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                                else
                                {
                                    this.paramValue2.AuxID = uint.Parse(varNameEndNum);
                                }
                            }
                        }
                    }
                    //*********TextBox2 End*/





                    svItem.Value = this.paramValue2;
                }
            }
            // The StepValue is returned even when a name message was shown above, so callers
            // wanting a checked result run OnApply first.
            stepValue.SetValue(svItem);
            return stepValue;
        }

        /// <summary>
        /// Returns null when every box passes; otherwise returns the message and remembers the box
        /// for SetErrFocus. Blank boxes always pass.
        /// </summary>
        public string OnApply()
        {
            // Cleared first, so SetErrFocus does nothing after a call that passes.
            this._errCtrl = null;
            if (!string.IsNullOrWhiteSpace(TextBox1.Text))
            {
                // A box bound to a variable skips the numeric parse. Only AuxVolt_ and AuxTemp_
                // variables get their name format checked; any other variable passes.
                if (this.paramValue1 != null)
                {
                    //*********TextBox1  check辅助电压/辅助温度配置的名称格式是否满足配置要求*/
                    string varName = this.paramValue1.VarName;
                    // A variable name shorter than 8 characters skips the check entirely and
                    // passes.
                    if (varName.Length >= 8)
                    {
                        string varNamePrefix = varName.Substring(0, 8);
                        if (varNamePrefix == "AuxVolt_")
                        {
                            string boxText = this.TextBox1.Text;
                            // The length check comes first, so the Substring calls below always
                            // have at least one character after the 8-character prefix.
                            if (boxText.Length < 9)
                            {
                                this._errCtrl = this.TextBox1;
                                return string.Format(Resource1.auxVoltVarNameErrTopFormat, boxText);
                            }
                            string prefix = boxText.Substring(0, 8);
                            string varNameEndNum = boxText.Substring(8);
                            // The text must keep the same family as the bound variable. A box
                            // bound to an AuxVolt_ variable rejects "AuxTemp_1".
                            if (prefix != "AuxVolt_" || !ValueValidate.IsNumber(varNameEndNum))
                            {
                                this._errCtrl = this.TextBox1;
                                return string.Format(Resource1.auxVoltVarNameErrTopFormat, boxText);
                            }
                        }
                        else if (varNamePrefix == "AuxTemp_")
                        {
                            // The temperature branch mirrors the voltage branch, with the AuxTemp_
                            // prefix and its own message.
                            string boxText = this.TextBox1.Text;
                            if (boxText.Length < 9)
                            {
                                this._errCtrl = this.TextBox1;
                                return string.Format(Resource1.auxTempVarNameErrTopFormat, boxText);
                            }
                            string prefix = boxText.Substring(0, 8);
                            string varNameEndNum = boxText.Substring(8);
                            if (prefix != "AuxTemp_" || !ValueValidate.IsNumber(varNameEndNum))
                            {
                                this._errCtrl = this.TextBox1;
                                return string.Format(Resource1.auxTempVarNameErrTopFormat, boxText);
                            }
                        }
                    }
                    //*********TextBox1 End*/
                }
                else
                {
                    double value = 0;
                    // Parsing uses the current culture's number format.
                    if (false==double.TryParse(TextBox1.Text,out value))
                    {
                        this._errCtrl = this.TextBox1;
                        // Returns at the first failing box, so TextBox2 is not checked while
                        // TextBox1 fails.
                        return Resource.inputFormatErr;
                    }
                }
            }
            // The second box follows the same rules with paramValue2. It is only checked after the
            // first box has passed.
            if (!string.IsNullOrWhiteSpace(TextBox2.Text))
            {
                if (this.paramValue2 != null)
                {
                    //*********TextBox2 check辅助电压/辅助温度配置的名称格式是否满足配置要求*/
                    string varName = this.paramValue2.VarName;
                    if (varName.Length >= 8)
                    {
                        string varNamePrefix = varName.Substring(0, 8);
                        if (varNamePrefix == "AuxVolt_")
                        {
                            string boxText = this.TextBox2.Text;
                            if (boxText.Length < 9)
                            {
                                this._errCtrl = this.TextBox2;
                                return string.Format(Resource1.auxVoltVarNameErrTopFormat, boxText);
                            }
                            string prefix = boxText.Substring(0, 8);
                            string varNameEndNum = boxText.Substring(8);
                            if (prefix != "AuxVolt_" || !ValueValidate.IsNumber(varNameEndNum))
                            {
                                this._errCtrl = this.TextBox2;
                                return string.Format(Resource1.auxVoltVarNameErrTopFormat, boxText);
                            }
                        }
                        else if (varNamePrefix == "AuxTemp_")
                        {
                            string boxText = this.TextBox2.Text;
                            if (boxText.Length < 9)
                            {
                                this._errCtrl = this.TextBox2;
                                return string.Format(Resource1.auxTempVarNameErrTopFormat, boxText);
                            }
                            string prefix = boxText.Substring(0, 8);
                            string varNameEndNum = boxText.Substring(8);
                            if (prefix != "AuxTemp_" || !ValueValidate.IsNumber(varNameEndNum))
                            {
                                this._errCtrl = this.TextBox2;
                                return string.Format(Resource1.auxTempVarNameErrTopFormat, boxText);
                            }
                        }
                    }
                    //*********TextBox2 End*/
                }
                else
                {
                    double value = 0;
                    if (false == double.TryParse(TextBox2.Text, out value))
                    {
                        this._errCtrl = this.TextBox2;
                        return Resource.inputFormatErr;
                    }
                }
            }
            // Both boxes passed, and _errCtrl is still null from the reset at the top.
            return null;
        }
        /// <summary>
        /// Written only by OnApply and read only by SetErrFocus.
        /// </summary>
        private Control _errCtrl = null;


        /// <summary>
        /// Focuses the box recorded by the last OnApply that failed. After a pass the field is
        /// null, so nothing happens.
        /// </summary>
        public void SetErrFocus()
        {
            if (this._errCtrl != null)
                this._errCtrl.Focus();
        }

        /// <summary>
        /// Passes 1, so the caller can answer with SetValue(..., 1) for this box. Nothing happens
        /// while no handler is attached.
        /// </summary>
        private void TextBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (null != this.actVarMangerEvent)
                this.actVarMangerEvent(this,1);
        }

        private void TextBox2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Passes 2. SetValue treats any value other than 1 as the second box.
            if (null != this.actVarMangerEvent)
                this.actVarMangerEvent(this,2);
        }
    }

    /// <summary>
    /// Three numeric value boxes with unit labels, with no rate selector and no variable
    /// references.
    /// </summary>
    public class lblText3 : UserControl, lblTextBase
    {
        /// <summary>
        /// The three boxes share one width and split the control into equal thirds. Each is
        /// followed by its own unit label.
        /// </summary>
        public LimitTextBox TextBox1;
        public LimitTextBox TextBox2;
        public LimitTextBox TextBox3;
        private System.Windows.Forms.Label lblUnit3;
        private System.Windows.Forms.Label lblUnit2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblUnit1;

        public string Unit1
        {
            get { return lblUnit1.Text; }
            set { lblUnit1.Text = value; }
        }
        public string Unit2
        {
            get { return lblUnit2.Text; }
            set { lblUnit2.Text = value; }
        }
        public string Unit3
        {
            get { return lblUnit3.Text; }
            set { lblUnit3.Text = value; }
        }

        public lblText3()
        {
            InitializeComponent();

            // Run once here because no Load handler is attached. For example, Width 220 gives 220
            // / 3 = 73, boxes 73 - 34 - 2 = 37 wide, at x 1, 74 and 147.
            OnSizeChange();


            toolTip1.SetToolTip(this.TextBox1, Resource.doubleClickSelectViriable);
            toolTip1.SetToolTip(this.TextBox2, Resource.doubleClickSelectViriable);
            toolTip1.SetToolTip(this.TextBox3, Resource.doubleClickSelectViriable);
        }

        /// <summary>
        /// Designer layout. All three boxes are limited to numeric input through TextInputType, and
        /// OnSizeChange replaces these positions and widths.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TextBox1 = new CommonCtrl.LimitTextBox();
            this.lblUnit1 = new System.Windows.Forms.Label();
            this.TextBox2 = new CommonCtrl.LimitTextBox();
            this.lblUnit2 = new System.Windows.Forms.Label();
            this.TextBox3 = new CommonCtrl.LimitTextBox();
            this.lblUnit3 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // TextBox1
            // 
            this.TextBox1.BackColor = System.Drawing.Color.FromArgb(((byte)(254)), ((byte)(240)), ((byte)(158)));
            this.TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.TextBox1.ForeColor = System.Drawing.Color.FromArgb(((byte)(36)), ((byte)(47)), ((byte)(68)));
            this.TextBox1.Location = new System.Drawing.Point(1, 1);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(31, 23);
            this.TextBox1.TabIndex = 3;
            this.TextBox1.TextEncode = null;
            this.TextBox1.TextInputType = CommonCtrl.LimitTextBox.InputType.Number;
            // 
            // lblUnit1
            // 
            this.lblUnit1.AutoEllipsis = true;
            this.lblUnit1.BackColor = System.Drawing.Color.White;
            this.lblUnit1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblUnit1.Location = new System.Drawing.Point(34, 1);
            this.lblUnit1.Name = "lblUnit1";
            this.lblUnit1.Size = new System.Drawing.Size(34, 20);
            this.lblUnit1.TabIndex = 4;
            this.lblUnit1.Text = "mAh";
            this.lblUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBox2
            // 
            this.TextBox2.BackColor = System.Drawing.Color.FromArgb(((byte)(254)), ((byte)(240)), ((byte)(158)));
            this.TextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.TextBox2.ForeColor = System.Drawing.Color.FromArgb(((byte)(36)), ((byte)(47)), ((byte)(68)));
            this.TextBox2.Location = new System.Drawing.Point(72, 1);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(31, 23);
            this.TextBox2.TabIndex = 5;
            this.TextBox2.TextEncode = null;
            this.TextBox2.TextInputType = CommonCtrl.LimitTextBox.InputType.Number;

            // 
            // lblUnit2
            // 
            this.lblUnit2.AutoEllipsis = true;
            this.lblUnit2.BackColor = System.Drawing.Color.White;
            this.lblUnit2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblUnit2.Location = new System.Drawing.Point(105, 1);
            this.lblUnit2.Name = "lblUnit2";
            this.lblUnit2.Size = new System.Drawing.Size(34, 20);
            this.lblUnit2.TabIndex = 6;
            this.lblUnit2.Text = "mAh";
            this.lblUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBox3
            // 
            this.TextBox3.BackColor = System.Drawing.Color.FromArgb(((byte)(254)), ((byte)(240)), ((byte)(158)));
            this.TextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBox3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.TextBox3.ForeColor = System.Drawing.Color.FromArgb(((byte)(36)), ((byte)(47)), ((byte)(68)));
            this.TextBox3.Location = new System.Drawing.Point(148, 1);
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Size = new System.Drawing.Size(31, 23);
            this.TextBox3.TabIndex = 7;
            this.TextBox3.TextEncode = null;
            this.TextBox3.TextInputType = CommonCtrl.LimitTextBox.InputType.Number;
            // 
            // lblUnit3
            // 
            this.lblUnit3.AutoEllipsis = true;
            this.lblUnit3.BackColor = System.Drawing.Color.White;
            this.lblUnit3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblUnit3.Location = new System.Drawing.Point(181, 1);
            this.lblUnit3.Name = "lblUnit3";
            this.lblUnit3.Size = new System.Drawing.Size(34, 20);
            this.lblUnit3.TabIndex = 8;
            this.lblUnit3.Text = "mAh";
            this.lblUnit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblText3
            // 
            this.Controls.Add(this.TextBox3);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.lblUnit3);
            this.Controls.Add(this.lblUnit2);
            this.Controls.Add(this.lblUnit1);


            this.Name = "lblText3";
            this.Size = new System.Drawing.Size(220, 23);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void OnSizeChange()
        {
            // Every box width uses lblUnit1's width, as in lblText2, so all three unit labels are
            // assumed to be equally wide.
            int w = this.Width / 3 - lblUnit1.Width - 2;
            this.TextBox1.Width = w;
            this.TextBox2.Width = w;
            this.TextBox3.Width = w;
            this.TextBox1.Location = new Point(1, 0);
            this.TextBox2.Location = new Point(this.Width / 3 + 1, 0);
            // The third slot starts at Width * 2 / 3. For Width 220 that is 440 / 3 = 146, so the
            // box sits at x 147.
            this.TextBox3.Location = new Point(this.Width*2 / 3 + 1, 0);
            int y = lblUnit1.Location.Y;
            // Labels sit 2 pixels after each box. For Width 220 and box width 37, they land at x
            // 39, 73 + 37 + 2 = 112 and 146 + 37 + 2 = 185.
            lblUnit1.Location = new Point(w + 2, y);
            lblUnit2.Location = new Point(this.Width / 3 + w + 2, y);
            lblUnit3.Location = new Point(this.Width*2 / 3 + w + 2, y);
        }

        /// <summary>
        /// The base call runs first so SizeChanged subscribers are notified. The three slots are
        /// then recomputed for the new Width.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {

            base.OnSizeChanged(e);

            OnSizeChange();
        }

        //用户输入，多个用户输入控价转单条用户输入控件
        public void Set(StepValue stepValue, SystemUnit sysUnit)
        {
            // Items are read by position. Each box gets its item's display text, and its label
            // gets the unit for that item's type.
            List<StepValueItem> list = stepValue.ListStepValue;
            // The list must hold at least three items, or the indexer throws. Items past the third
            // are ignored.
            StepValueItem svItem = list[0];
            this.TextBox1.Text = svItem.Display();
            this.lblUnit1.Text = sysUnit.GetUnitStr( 
                StepValueItem.GetUnit(svItem.T));
            svItem = list[1];
            this.TextBox2.Text = svItem.Display();
            this.lblUnit2.Text = sysUnit.GetUnitStr(
                StepValueItem.GetUnit(svItem.T));
            svItem = list[2];
            this.TextBox3.Text = svItem.Display();
            this.lblUnit3.Text = sysUnit.GetUnitStr(
                StepValueItem.GetUnit(svItem.T));
            // Focusing and selecting all of the first box lets typing replace its value right
            // away.
            this.TextBox1.Focus();
            this.TextBox1.SelectAll();
        }
        public StepValue Get(StepType.type stepType, SystemUnit sysUnit,float fCurrRange=1000.0f)
        {
            StepValue stepValue = new StepValue { StepType = stepType };
            // Reads the first three items of the list the new StepValue holds for this step type.
            // Their types decide the units used for conversion.
            List<StepValueItem> list = stepValue.ListStepValue;
            // Like Set, this needs at least three items in that list, or the indexer throws.
            StepValueItem svItem = list[0];
            svItem.SysUnit = sysUnit;
            svItem.CurrRange = fCurrRange;
            // Unlike lblText2, the converted text is stored even when blank; there is no variable
            // fallback.
            svItem.Value = sysUnit.ToBaseValueStr(
                this.TextBox1.Text,StepValueItem.GetUnit(svItem.T));
            svItem = list[1];
            svItem.SysUnit = sysUnit;
            svItem.CurrRange = fCurrRange;
            svItem.Value = sysUnit.ToBaseValueStr(
                this.TextBox2.Text,StepValueItem.GetUnit(svItem.T));
            svItem = list[2];
            svItem.SysUnit = sysUnit;
            svItem.CurrRange = fCurrRange;
            svItem.Value = sysUnit.ToBaseValueStr(
                this.TextBox3.Text,StepValueItem.GetUnit(svItem.T));
            return stepValue;
        }
        /// <summary>
        /// Blank boxes pass. Any other text must parse as a double in the current culture.
        /// </summary>
        public string OnApply()
        {
            this._errCtrl = null;
            if (!string.IsNullOrWhiteSpace(TextBox1.Text))
            {
                double value = 0;
                if (false == double.TryParse(TextBox1.Text, out value))
                {
                    // Boxes are checked in order 1, 2, 3, and the first failure is returned and
                    // recorded.
                    this._errCtrl = this.TextBox1;
                    return Resource.inputFormatErr;
                }
            }
            if (!string.IsNullOrWhiteSpace(TextBox2.Text))
            {
                double value = 0;
                if (false == double.TryParse(TextBox2.Text, out value))
                {
                    this._errCtrl = this.TextBox2;
                    return Resource.inputFormatErr;
                }
            }
            if (!string.IsNullOrWhiteSpace(TextBox3.Text))
            {
                double value = 0;
                if (false == double.TryParse(TextBox3.Text, out value))
                {
                    this._errCtrl = this.TextBox3;
                    return Resource.inputFormatErr;
                }
            }
            return null;
        }
        /// <summary>
        /// Written only by OnApply and read only by SetErrFocus.
        /// </summary>
        private Control _errCtrl = null;


        /// <summary>
        /// Focuses the box recorded by the last failed OnApply. After a pass the field is null, so
        /// nothing happens.
        /// </summary>
        public void SetErrFocus()
        {
            if (this._errCtrl != null)
                this._errCtrl.Focus();
        }
    }
}
