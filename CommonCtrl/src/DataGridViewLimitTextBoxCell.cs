/*
 * Hosts a LimitTextBox inside a DataGridView cell. The cell stores the input rules, and the grid
 * creates the control type that EditType names. InitializeEditingControl copies the rules onto
 * that control each time editing starts. Clone carries the rules over whenever the grid copies a
 * cell. The editing control reports edits back by marking the current cell dirty on every text
 * change.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace CommonCtrl
{
    /// <summary>
    /// 可输入性质限制的单元格，编辑时使用DataGridViewLimitTextBoxEditingControl
    /// </summary>
    public class DataGridViewLimitTextBoxCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// 输入值须符合的正则表达式
        /// </summary>
        public string RegexValue { get; set; } = "";

        /// <summary>
        /// 输入类型
        /// </summary>
        public LimitTextBox.InputType TextInputType { get; set; } = LimitTextBox.InputType.String;

        /// <summary>
        /// 中文按照两个字符计算长度
        /// </summary>
        public bool ChDoubleLen { get; set; } = true;

        /// <summary>
        /// These bounds are passed to LimitTextBox.Min and Max, which only check them for numeric
        /// input types.
        /// </summary>
        public double Min { get; set; } = Double.MinValue;

        public double Max { get; set; } = Double.MaxValue;

        public override Type EditType
        {
            get { return typeof(DataGridViewLimitTextBoxEditingControl); }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The grid has already created or reused its editing control. The cast gives null if
            // that control is not a LimitTextBox, and then only the base setup runs.
            LimitTextBox ctrl = DataGridView.EditingControl as LimitTextBox;
            // Mono的DataGridViewTextBoxCell会换上它自己的编辑控件，所以在Mono上不调用基类，由表格在编辑开始时填入文本
            if (Type.GetType("Mono.Runtime") == null || ctrl == null)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            }
            if (ctrl != null)
            {
                ctrl.BorderStyle = BorderStyle.None;
                // When ChDoubleLen is set, MaxInputLength counts GBK bytes. A limit of 4 then
                // admits two Chinese characters or four ASCII ones.
                ctrl.MaxLength = MaxInputLength;
                ctrl.RegexValue = RegexValue;
                ctrl.TextInputType = TextInputType;
                ctrl.Min = Min;
                ctrl.Max = Max;
                // GBK中每个中文占两个字节
                ctrl.TextEncode = ChDoubleLen ? Encoding.GetEncoding(936) : null;
            }
        }

        public override object Clone()
        {
            // base.Clone copies only the properties that DataGridViewTextBoxCell knows about. The
            // grid clones the column's cell template for new rows, so without these lines new
            // cells would fall back to the default rules.
            DataGridViewLimitTextBoxCell cell = base.Clone() as DataGridViewLimitTextBoxCell;
            if (cell != null)
            {
                cell.RegexValue = RegexValue;
                cell.TextInputType = TextInputType;
                cell.ChDoubleLen = ChDoubleLen;
                cell.Min = Min;
                cell.Max = Max;
            }
            return cell;
        }
    }

    /// <summary>
    /// DataGridViewLimitTextBoxCell的编辑控件
    /// </summary>
    public class DataGridViewLimitTextBoxEditingControl : LimitTextBox, IDataGridViewEditingControl
    {
        public DataGridView EditingControlDataGridView { get; set; }

        public object EditingControlFormattedValue
        {
            get { return Text; }
            set { Text = value as string; }
        }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlValueChanged { get; set; }

        public Cursor EditingPanelCursor
        {
            get { return Cursors.IBeam; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public DataGridViewLimitTextBoxEditingControl()
        {
            // The grid handles Tab itself, so the hosted control takes no part in the tab order.
            TabStop = false;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            ForeColor = dataGridViewCellStyle.ForeColor;
            BackColor = dataGridViewCellStyle.BackColor;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Keys.KeyCode strips the modifiers, so Shift+Left is kept as well. These caret keys
            // stay with the text box. Any other key goes to the grid whenever the grid reports
            // that it wants it.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.Delete:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll)
            {
                SelectAll();
            }
            else
            {
                SelectionStart = TextLength;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // The flag and NotifyCurrentCellDirty tell the grid that the cell changed. The grid
            // then reads GetEditingControlFormattedValue and commits the text when editing ends.
            EditingControlValueChanged = true;
            if (EditingControlDataGridView != null)
            {
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
        }
    }
}
