/*
 * Holds the settings for one curve in a curve window: the X-axis type, the Y-line list, and
 * display, dot, dQ/dV and battery-model options, each tagged with an INI attribute (the Y-line
 * list with the special one). After the settings are loaded or edited, Init fills in a line style
 * if the style is Undefine. Clone makes an independent deep copy and Equal checks every setting,
 * so callers can keep an edited copy and detect changes. The two ToString overloads give a display
 * label, built from the X axis and Y lines when no label name is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Common
{
    /// <summary>
    /// 曲线窗体对应曲线参数
    /// </summary>
    [Serializable]
    public class CurveParam
    {
        /// <summary>
        /// X轴类型
        /// </summary>
        [IniConventionalAttributes]
        public Weltaren.Curve.AxisType XType { get => _xType; set => _xType = value; }
        Weltaren.Curve.AxisType _xType = Weltaren.Curve.AxisType.totalTime;
        /// <summary>
        /// Y轴
        /// </summary>
        [IniSpecialAttributes]
        public List<CurveLineParam> ListYLine
        {
            get => _listYLine;
            set => _listYLine = value;
        }
        /// <summary>
        /// Starts as an empty list rather than null, so Clone, Equal and ToString can read Count
        /// without a null check on a fresh instance.
        /// </summary>
        List<CurveLineParam> _listYLine = new List<CurveLineParam>();
        /// <summary>
        /// 背景色
        /// </summary>
        [IniConventionalAttributes]
        public Color BackColor { get => _backColor; set => _backColor = value; }
        Color _backColor = Color.White;
        /// <summary>
        /// 是否显示
        /// </summary>
        [IniConventionalAttributes]
        public bool IsShow { get => _isShow; set => _isShow = value; }
        bool _isShow = true;
        /// <summary>
        /// 标签名 空-默认按当前情况生成
        /// </summary>
        [IniConventionalAttributes]
        public string LabelName { get => _labelName; set => _labelName = value; }
        string _labelName = string.Empty;
        /// <summary>
        /// 曲线类型
        /// </summary>
        [IniConventionalAttributes]
        public LineType.type LineTypee { get => _lineType; set => _lineType = value; }
        LineType.type _lineType = LineType.type.Line;
        /// <summary>
        /// dot标记类型
        /// </summary>
        [IniConventionalAttributes]
        public DotType.type DotTypee { get => _dotType; set => _dotType = value; }
        /// <summary>
        /// Has no initializer, so it starts at the zero value of the DotType.type enum.
        /// </summary>
        DotType.type _dotType;
        /// <summary>
        /// dot大小
        /// </summary>
        [IniConventionalAttributes]
        public int DotSize { get => _dotSize; set => _dotSize = value; }
        int _dotSize = 7;
        /// <summary>
        /// dot透明度 -1-取线透明度
        /// </summary>
        [IniConventionalAttributes]
        public int DotAlpha { get => _dotAlpha; set => _dotAlpha = value; }
        int _dotAlpha = -1;
        /// <summary>
        /// dot颜色 empty-取线颜色
        /// </summary>
        [IniConventionalAttributes]
        public Color DotColor { get => _dotColor; set => _dotColor = value; }
        Color _dotColor = Color.Empty;
        /// <summary>
        /// dqdv Q0 默认1
        /// </summary>
        [IniConventionalAttributes]
        public double Q0 { get => _Q0; set => _Q0 = value; }
        double _Q0 = 1f;
        /// <summary>
        /// dqdv 电压区间 单位为基础1
        /// </summary>
        [IniConventionalAttributes]
        public double DqdvVoltInterval { get => _dqdvVoltInterval; set => _dqdvVoltInterval = value; }
        /// <summary>
        /// The 5 mV default is converted once to the base unit, so the stored value and any value
        /// assigned later are both base-unit numbers.
        /// </summary>
        double _dqdvVoltInterval = SystemUnit.ToBaseValue(5, Unit.UnitIndex.mV);
        /// <summary>
        /// 电池模型名(只针对dod相关曲线使用)
        /// </summary>
        [IniConventionalAttributes]
        public string BatModelName { get => _batModelName; set => _batModelName = value; }
        string _batModelName = string.Empty;

        public CurveParam()
        {
        }
        //初始化
        public void Init()
        {
            // Only an Undefine style is replaced; an explicit style is left alone. A cycle or
            // CycleID X axis gets LineDot, which marks each point, and every other X axis gets a
            // plain Line.
            if (_lineType == LineType.type.Undefine)
            {
                if (_xType == Weltaren.Curve.AxisType.cycle || _xType == Weltaren.Curve.AxisType.CycleID)
                {
                    _lineType = LineType.type.LineDot;
                }
                else
                    _lineType = LineType.type.Line;
            }
        }
        //复制
        public CurveParam Clone()
        {
            CurveParam curveParam = new CurveParam();

            curveParam.XType = _xType;
            // Each line is cloned and added to the new instance's own list, so editing a line in
            // the copy does not change the original.
            foreach (CurveLineParam item in _listYLine)
            {
                curveParam.ListYLine.Add(item.Clone());
            }
            curveParam.BackColor = _backColor;
            curveParam.LineTypee = _lineType;
            curveParam.DotTypee = _dotType;
            curveParam.DotSize = _dotSize;
            curveParam.DotAlpha = _dotAlpha;
            curveParam.DotColor = _dotColor;
            curveParam.IsShow = _isShow;
            curveParam.LabelName = _labelName;
            curveParam.BatModelName = _batModelName;
            curveParam.Q0 = Q0;
            curveParam.DqdvVoltInterval = DqdvVoltInterval;

            return curveParam;
        }
        //比较相等
        public bool Equal(CurveParam item)
        {
            // The argument is dereferenced at once, so a null item throws instead of returning
            // false.
            if (item.XType != _xType)
            {
                return false;
            }
            if (_listYLine.Count != item.ListYLine.Count)
            {
                return false;
            }
            // Compares by position, so the same lines in a different order count as not equal.
            for (int i = 0; i < item.ListYLine.Count; i++)
            {
                if (_listYLine[i].Equal(item.ListYLine[i]) == false)
                {
                    return false;
                }
            }
            // System.Drawing.Color equality also compares whether a color is named, so Color.White
            // and an ARGB color with the same value count as different here.
            if (item.BackColor != _backColor)
            {
                return false;
            }
            if (item.IsShow != _isShow)
            {
                return false;
            }
            if (item.LabelName != _labelName)
            {
                return false;
            }
            if (item.LineTypee != _lineType)
            {
                return false;
            }
            if (item.DotTypee != _dotType)
            {
                return false;
            }
            if (item.DotSize != _dotSize)
            {
                return false;
            }
            if (item.DotAlpha != _dotAlpha)
            {
                return false;
            }
            if (item.DotColor != _dotColor)
            {
                return false;
            }
            // Doubles are compared exactly, so a value that is off by rounding after a unit
            // conversion counts as a change.
            if (item.Q0 != _Q0)
            {
                return false;
            }
            if (item.DqdvVoltInterval != _dqdvVoltInterval)
            {
                return false;
            }
            if (item.BatModelName != _batModelName)
            {
                return false;
            }
            return true;
        }
        //标签
        public override string ToString()
        {
            // A null, empty or whitespace-only label name counts as unset. The label is then
            // generated, e.g. an X axis whose text is "T" with lines "A" and "B" gives "T-A&B".
            if (string.IsNullOrWhiteSpace(_labelName))
            {
                string string1 = string.Format("{0}-", Weltaren.Curve.Text(_xType));
                for (int i = 0; i < _listYLine.Count; i++)
                {
                    if (i != 0)
                    {
                        string1 += "&";
                    }
                    string1 += _listYLine[i].ToString();
                }
                return string1;
            }
            return _labelName;
        }
        //标签
        public string ToString(bool bSimplify)
        {
            if (string.IsNullOrWhiteSpace(_labelName))
            {
                string string1 = string.Format("{0}-", Weltaren.Curve.Text(_xType));
                // Joins at most the first four lines. With six lines the result is "T-" plus four
                // line texts joined by "&", followed by "...". The bSimplify argument does not
                // affect the result.
                for (int i = 0; i < Math.Min(_listYLine.Count, 4); i++)
                {
                    if (i != 0)
                    {
                        string1 += "&";
                    }
                    string1 += _listYLine[i].ToString();
                }
                if (_listYLine.Count > 4)
                {
                    string1 += "...";
                }
                return string1;
            }
            // A label name that has been set is returned as it is, with no line count limit
            // applied.
            return _labelName;
        }
    }
}
