/*
 * Defines a DataGridView text-box column whose input settings (a regular expression, an input
 * type, a flag for counting Chinese characters as two, and numeric Min and Max) are stored on a
 * DataGridViewLimitTextBoxCell template. Each property reads its value from the template. Writing
 * a property updates the template first and then every existing cell of that type in the column,
 * so rows already present and rows created later from the template carry the same setting. The
 * CellTemplate override rejects templates of any other cell type. Clone copies all five settings
 * onto the new column.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommonCtrl
{
    /// <summary>
    /// 可输入性质限制的单元格 （DataGridView 列的CellTemplate为DataGridViewLimitTextBoxCell）
    /// </summary>
    public class DataGridViewLimitTextBoxColumn : DataGridViewTextBoxColumn
    {
        /// <summary>
        /// Both the getter and the setter throw InvalidOperationException when the template is
        /// missing or is not a DataGridViewLimitTextBoxCell. The pattern is only stored here; how
        /// it is applied is up to the cell.
        /// </summary>
        [
            System.ComponentModel.Category("行为"),
            System.ComponentModel.Description("输入值须符合的正则表达式，由用户输入"),
            System.ComponentModel.Browsable(true),
            System.ComponentModel.DefaultValue(""),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
        ]
        /// <summary>
        /// 输入值须符合的正则表达式，由用户输入
        /// </summary>
        public string RegexValue
        {
            // The value comes from the template, not from any row, so a value set directly on one
            // cell is not reported here.
            get
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("操作无法完成，因为DataGridViewColumn没有CellTemplate");
                }
                DataGridViewLimitTextBoxCell LimitText = this.CellTemplate as DataGridViewLimitTextBoxCell;
                if (LimitText == null)
                {
                    throw new InvalidOperationException("操作无法完成，因为CellTemplate无法转成子类DataGridViewLimitTextBoxCell");
                }
                return LimitText.RegexValue;
            }
            // The template is updated before the existing rows, so rows added afterwards pick up
            // the new pattern as well.
            set
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("操作无法完成，因为DataGridViewColumn没有CellTemplate");
                }
                DataGridViewLimitTextBoxCell LimitText = this.CellTemplate as DataGridViewLimitTextBoxCell;
                if (LimitText == null)
                {
                    throw new InvalidOperationException("操作无法完成，因为CellTemplate无法转成子类DataGridViewLimitTextBoxCell");
                }
                //单元格模型
                LimitText.RegexValue = value;

                // A column not yet added to a grid only has its template changed.
                if (this.DataGridView != null)
                {
                    //循环设置现有行的单元格
                    foreach (DataGridViewRow row in this.DataGridView.Rows)
                    {
                        // Cells are found by this column's Index; cells of another type are
                        // skipped without error.
                        DataGridViewLimitTextBoxCell cell = row.Cells[this.Index] as DataGridViewLimitTextBoxCell;
                        if (cell != null)
                        {
                            cell.RegexValue = value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same template-then-rows pattern as RegexValue; the designer default is InputType.String.
        /// </summary>
        [
            System.ComponentModel.Category("行为"),
            System.ComponentModel.Description("输入类型"),
            System.ComponentModel.Browsable(true),
            System.ComponentModel.DefaultValue(CommonCtrl.LimitTextBox.InputType.String),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
        ]
        /// <summary>
        /// 输入类型
        /// </summary>
        public CommonCtrl.LimitTextBox.InputType TextInputType
        {
            // The getter reads the template only.
            get
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("操作无法完成，因为DataGridViewColumn没有CellTemplate");
                }
                DataGridViewLimitTextBoxCell LimitText = this.CellTemplate as DataGridViewLimitTextBoxCell;
                if (LimitText == null)
                {
                    throw new InvalidOperationException("操作无法完成，因为CellTemplate无法转成子类DataGridViewLimitTextBoxCell");
                }
                return LimitText.TextInputType;
            }
            // Setting the type updates the template and then each existing limit cell in the
            // column.
            set
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("操作无法完成，因为DataGridViewColumn没有CellTemplate");
                }
                DataGridViewLimitTextBoxCell LimitText = this.CellTemplate as DataGridViewLimitTextBoxCell;
                if (LimitText == null)
                {
                    throw new InvalidOperationException("操作无法完成，因为CellTemplate无法转成子类DataGridViewLimitTextBoxCell");
                }
                //单元格模型
                LimitText.TextInputType = value;

                if (this.DataGridView != null)
                {
                    //循环设置现有行的单元格
                    foreach (DataGridViewRow row in this.DataGridView.Rows)
                    {
                        // Rows whose cell at this Index is not a limit cell keep their own type.
                        DataGridViewLimitTextBoxCell cell = row.Cells[this.Index] as DataGridViewLimitTextBoxCell;
                        if (cell != null)
                        {
                            cell.TextInputType = value;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Designer default is true. Like the other properties, it throws InvalidOperationException
        /// when the template is missing or of the wrong type.
        /// </summary>
        [
            System.ComponentModel.Category("行为"),
            System.ComponentModel.Description("中文按照两个字符计算长度"),
            System.ComponentModel.Browsable(true),
            System.ComponentModel.DefaultValue(true),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
        ]
        /// <summary>
        /// 中文按照两个字符计算长度
        /// </summary>
        public bool ChDoubleLen
        {
            // The getter reads the flag from the template.
            get
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("操作无法完成，因为DataGridViewColumn没有CellTemplate");
                }
                DataGridViewLimitTextBoxCell LimitText = this.CellTemplate as DataGridViewLimitTextBoxCell;
                if (LimitText == null)
                {
                    throw new InvalidOperationException("操作无法完成，因为CellTemplate无法转成子类DataGridViewLimitTextBoxCell");
                }
                return LimitText.ChDoubleLen;
            }
            // The setter writes the flag to the template and then to the column's existing limit
            // cells.
            set
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("操作无法完成，因为DataGridViewColumn没有CellTemplate");
                }
                DataGridViewLimitTextBoxCell LimitText = this.CellTemplate as DataGridViewLimitTextBoxCell;
                if (LimitText == null)
                {
                    throw new InvalidOperationException("操作无法完成，因为CellTemplate无法转成子类DataGridViewLimitTextBoxCell");
                }
                //单元格模型
                LimitText.ChDoubleLen = value;

                if (this.DataGridView != null)
                {
                    //循环设置现有行的单元格
                    foreach (DataGridViewRow row in this.DataGridView.Rows)
                    {
                        DataGridViewLimitTextBoxCell cell = row.Cells[this.Index] as DataGridViewLimitTextBoxCell;
                        if (cell != null)
                        {
                            cell.ChDoubleLen = value;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Designer default is Double.MinValue, the lowest double, so the minimum stays at that
        /// value until it is set.
        /// </summary>
        [
            System.ComponentModel.Category("行为"),
            System.ComponentModel.Description("允许输入的最小值,当为数值类型时有效"),
            System.ComponentModel.Browsable(true),
            System.ComponentModel.DefaultValue(Double.MinValue),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
        ]
        /// <summary>
        /// 允许输入的最小值,当为数值类型时有效
        /// </summary>
        public double Min
        {
            // The getter reads the template's Min.
            get
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("操作无法完成，因为DataGridViewColumn没有CellTemplate");
                }
                DataGridViewLimitTextBoxCell LimitText = this.CellTemplate as DataGridViewLimitTextBoxCell;
                if (LimitText == null)
                {
                    throw new InvalidOperationException("操作无法完成，因为CellTemplate无法转成子类DataGridViewLimitTextBoxCell");
                }
                return LimitText.Min;
            }
            // The setter does not compare the new value with Max; it writes the template and then
            // the existing cells.
            set
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("操作无法完成，因为DataGridViewColumn没有CellTemplate");
                }
                DataGridViewLimitTextBoxCell LimitText = this.CellTemplate as DataGridViewLimitTextBoxCell;
                if (LimitText == null)
                {
                    throw new InvalidOperationException("操作无法完成，因为CellTemplate无法转成子类DataGridViewLimitTextBoxCell");
                }
                //单元格模型
                LimitText.Min = value;

                if (this.DataGridView != null)
                {
                    //循环设置现有行的单元格
                    foreach (DataGridViewRow row in this.DataGridView.Rows)
                    {
                        DataGridViewLimitTextBoxCell cell = row.Cells[this.Index] as DataGridViewLimitTextBoxCell;
                        if (cell != null)
                        {
                            cell.Min = value;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Designer default is Double.MaxValue, the highest double, mirroring Min.
        /// </summary>
        [
            System.ComponentModel.Category("行为"),
            System.ComponentModel.Description("允许输入的最大值,当为数值类型时有效"),
            System.ComponentModel.Browsable(true),
            System.ComponentModel.DefaultValue(Double.MaxValue),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
        ]
        /// <summary>
        /// 允许输入的最大值,当为数值类型时有效
        /// </summary>
        public double Max
        {
            // The getter reads the template's Max.
            get
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("操作无法完成，因为DataGridViewColumn没有CellTemplate");
                }
                DataGridViewLimitTextBoxCell LimitText = this.CellTemplate as DataGridViewLimitTextBoxCell;
                if (LimitText == null)
                {
                    throw new InvalidOperationException("操作无法完成，因为CellTemplate无法转成子类DataGridViewLimitTextBoxCell");
                }
                return LimitText.Max;
            }
            // The setter writes the value as given to the template and then to the existing rows.
            set
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("操作无法完成，因为DataGridViewColumn没有CellTemplate");
                }
                DataGridViewLimitTextBoxCell LimitText = this.CellTemplate as DataGridViewLimitTextBoxCell;
                if (LimitText == null)
                {
                    throw new InvalidOperationException("操作无法完成，因为CellTemplate无法转成子类DataGridViewLimitTextBoxCell");
                }
                //单元格模型
                LimitText.Max = value;
                if (this.DataGridView != null)
                {
                    //循环设置现有行的单元格
                    foreach (DataGridViewRow row in this.DataGridView.Rows)
                    {
                        // Each row's cell at this column's Index is cast; cells of other types are
                        // left unchanged.
                        DataGridViewLimitTextBoxCell cell = row.Cells[this.Index] as DataGridViewLimitTextBoxCell;
                        if (cell != null)
                        {
                            cell.Max = value;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The assignment goes through the CellTemplate override below, so a new column always
        /// starts with a limit-cell template.
        /// </summary>
        public DataGridViewLimitTextBoxColumn() 
        {
            this.CellTemplate = new DataGridViewLimitTextBoxCell();
        }

        /// <summary>
        /// Each copied value goes through the clone's own property setters, which write it to the
        /// clone's template; while the clone is not in a grid, no rows are touched.
        /// </summary>
        public override object Clone()
        {
            DataGridViewLimitTextBoxColumn obj = base.Clone() as DataGridViewLimitTextBoxColumn;
            // If base.Clone does not return this column type, the cast gives null and null is
            // returned without copying the settings.
            if (obj != null)
            {
                obj.RegexValue = this.RegexValue;
                obj.Max = this.Max;
                obj.Min = this.Min;
                obj.TextInputType = this.TextInputType;
                obj.ChDoubleLen = this.ChDoubleLen;
            }
            return obj;
        }
        /// <summary>
        /// The getter returns the base template; the setter checks the type before storing it.
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                //先判断类型
                DataGridViewLimitTextBoxCell cell = value as DataGridViewLimitTextBoxCell;
                // A null template is let through; a non-null cell of any other type throws
                // InvalidCastException.
                if ((value != null) && (cell == null))
                {
                    throw new InvalidCastException("为CellTemplate提供的值必须为DataGridViewCell类型或从它派生.");
                }
                base.CellTemplate = value;
            }
        }
    }
}
