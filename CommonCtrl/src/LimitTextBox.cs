/*
 * Checks typed or pasted text as it arrives. Each user change is tested against the length limit,
 * RegexValue, the pattern for the input type and the numeric range. A rejected change is rolled
 * back to the last accepted text. Text assigned through the Text property skips the check but
 * still becomes the new fallback text. On leaving, a number outside the range is clamped. While
 * the box is empty and unfocused, a grey hint is drawn after each native paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CommonCtrl
{
    /// <summary>
    /// 限制输入的文本框：用户输入（键入、粘贴）不符合输入类型、取值范围、正则表达式或长度时被拒绝，
    /// 程序赋值的Text不检查；文本为空且无焦点时显示提示文本
    /// </summary>
    public class LimitTextBox : TextBox
    {
        /// <summary>
        /// 输入类型
        /// </summary>
        public enum InputType
        {
            String,             //任意文本
            Double,             //实数，可带指数
            Number,             //实数
            TextInt,            //数值文本
            IntNumber,          //整数
            IntNumberNoneZero,  //非零整数
            NonNegativeInteger, //非负整数
            PositiveInteger,    //正整数
            UInt,               //无符号整数（不超过uint.MaxValue）
            /// <summary>
            /// This alias has the same value as UInt, so it gets the same pattern and the same
            /// upper cap.
            /// </summary>
            UnsignedInt = UInt,
        }

        private const int WM_PAINT = 0x000F;

        private InputType _inputType = InputType.String;
        private string _hintText = "";
        private string _baseHintText = "";
        /// <summary>
        /// Holds the last accepted text, which OnTextChanged restores when a change fails
        /// IsAllowed.
        /// </summary>
        private string _lastText = "";
        /// <summary>
        /// This flag is true while the code itself changes the text, and it tells OnTextChanged to
        /// accept the change without checking it.
        /// </summary>
        private bool _setByCode = false;

        [Category("行为"), Description("输入类型"), DefaultValue(InputType.String)]
        public InputType TextInputType
        {
            get { return _inputType; }
            set { _inputType = value; }
        }

        [Category("行为"), Description("允许输入的最小值,当为数值类型时有效"), DefaultValue(Double.MinValue)]
        public double Min { get; set; } = Double.MinValue;

        [Category("行为"), Description("允许输入的最大值,当为数值类型时有效"), DefaultValue(Double.MaxValue)]
        public double Max { get; set; } = Double.MaxValue;

        [Category("行为"), Description("输入值须符合的正则表达式"), DefaultValue("")]
        public string RegexValue { get; set; } = "";

        /// <summary>
        /// 计算MaxLength时所用的编码（如中文按两个字节计算）；为null时按字符数计算
        /// </summary>
        [Category("行为"), Description("计算长度所用的编码")]
        public Encoding TextEncode { get; set; }

        /// <summary>
        /// 提示文本；修改后由调用者Invalidate重绘
        /// </summary>
        [Category("外观"), Description("提示文本"), DefaultValue("")]
        public string HintText
        {
            get { return _hintText; }
            // Null becomes an empty string, so WndProc can read Length without a null check.
            set { _hintText = value ?? ""; }
        }

        /// <summary>
        /// 基本提示文本，设置时同时成为当前提示文本
        /// </summary>
        [Category("外观"), Description("基本提示文本"), DefaultValue("")]
        public string BaseHintText
        {
            get { return _baseHintText; }
            set { _baseHintText = value ?? ""; HintText = _baseHintText; }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                // The flag is reset in finally, so an exception from the base setter cannot leave
                // checking switched off.
                _setByCode = true;
                try { base.Text = value; }
                finally { _setByCode = false; }
            }
        }

        /// <summary>
        /// 输入过程中允许的文本（可为未写完的数值，如"-"、"1."）
        /// </summary>
        private static string GetPattern(InputType t)
        {
            // The patterns accept unfinished input, so an empty string, "-" and "1." all pass
            // while the user types. PositiveInteger and IntNumberNoneZero forbid a leading 0, so
            // "0" and "-0" are rejected outright.
            switch (t)
            {
                case InputType.Double: return @"^-?\d*\.?\d*([eE][-+]?\d*)?$";
                case InputType.Number:
                case InputType.TextInt: return @"^-?\d*\.?\d*$";
                case InputType.IntNumber: return @"^-?\d*$";
                case InputType.IntNumberNoneZero: return @"^-?([1-9]\d*)?$";
                case InputType.NonNegativeInteger:
                case InputType.UInt: return @"^\d*$";
                case InputType.PositiveInteger: return @"^([1-9]\d*)?$";
                default: return null;
            }
        }

        /// <summary>
        /// 文本是否允许输入
        /// </summary>
        private bool IsAllowed(string text)
        {
            // With an encoding set, the limit counts bytes. Under GBK, "中a" counts as 3, while as
            // characters it counts as 2.
            int len = (TextEncode == null) ? text.Length : TextEncode.GetByteCount(text);
            if (len > MaxLength)
            {
                return false;
            }
            if (!string.IsNullOrEmpty(RegexValue) && !Regex.IsMatch(text, RegexValue))
            {
                return false;
            }
            string pattern = GetPattern(_inputType);
            if (pattern == null)
            {
                return true;
            }
            if (!Regex.IsMatch(text, pattern))
            {
                return false;
            }
            double value;
            // Unfinished input such as "-" or "1e" does not parse and is let through. A parsed
            // value is checked against one bound by its sign. With Min 10 and Max 100, typing "5"
            // passes and OnLeave later raises it to 10, while "150" is rejected.
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                return true;//未写完的数值
            }
            // 继续输入数字只会使绝对值变大：超过上限的正数、低于下限的负数无法再成为允许值
            return !(value >= 0 && value > GetMax()) && !(value < 0 && value < Min);
        }

        private double GetMax()
        {
            // For UInt the upper bound is capped at uint.MaxValue (4294967295) even when Max is
            // larger.
            return (_inputType == InputType.UInt) ? Math.Min(Max, uint.MaxValue) : Max;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!_setByCode && !IsAllowed(base.Text))
            {
                // 不允许的输入恢复为上一次的文本，光标回到输入前的位置
                int pos = SelectionStart - (base.Text.Length - _lastText.Length);
                // base.Text calls the TextBox setter directly and not the override, so the flag is
                // raised by hand. The nested OnTextChanged stores the old text again and raises
                // TextChanged for the restored value.
                _setByCode = true;
                base.Text = _lastText;
                _setByCode = false;
                // Example: with "12" and the caret at 2, pasting "abc" gives SelectionStart 5 and
                // a growth of 3, so the caret returns to 2. The clamp keeps the caret inside the
                // restored text.
                SelectionStart = Math.Max(0, Math.Min(pos, _lastText.Length));
                return;
            }
            _lastText = base.Text;
            base.OnTextChanged(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            // Repainting makes the hint disappear once the box has focus.
            Invalidate();
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // 低于下限的值在输入时无法拒绝（可能还未输完），离开时改为边界值
            double value;
            if (GetPattern(_inputType) != null && double.TryParse(Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                if (value < Min)
                {
                    // This assignment goes through the Text override, so the clamped value is not
                    // checked and becomes the new fallback text.
                    Text = Min.ToString(CultureInfo.InvariantCulture);
                }
                else if (value > GetMax())
                {
                    Text = GetMax().ToString(CultureInfo.InvariantCulture);
                }
            }
            Invalidate();
            base.OnLeave(e);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // The native control paints the text itself, so the hint is drawn afterwards with a
            // separate Graphics, over the finished paint.
            if (m.Msg == WM_PAINT && TextLength == 0 && !Focused && _hintText.Length > 0)
            {
                using (Graphics g = CreateGraphics())
                {
                    TextRenderer.DrawText(g, _hintText, Font, ClientRectangle, SystemColors.GrayText, BackColor,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                }
            }
        }
    }
}
