/*
 * Builds display-ready descriptions of curve axes from curve parameter objects. CurverItem takes a
 * CurveParam, resolves the X unit index through SystemUnit, and wraps each Y line parameter in a
 * CurverLineItem. Each CurverLineItem copies its line's settings and picks a unit index from the
 * aux data type or the axis type. It then derives a display name, a short drop-down label and a
 * unit-qualified title from the axis type range and its aux or signal fields. GetText joins the X
 * name with the Y names to form the item's text, unless a non-blank Text was set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Common;
using System.Drawing;
using System.Xml.Serialization;
using Weltaren = Common.Weltaren;
using Ndc = Common.Ndc;
using Resource = Common.Resource;

namespace Curve
{
    // 遥测参数选择项

    /// <summary>
    /// Y轴，Y名称+对应单位，ItemText
    /// </summary>
    [Serializable]
    public class CurverLineItem
    {
        /// <summary>
        /// Y axis identifier kept as text; the parameterized constructor fills it from
        /// lineParam.YAxisType.ToString() and ToString returns it.
        /// </summary>
        private string _yAxisType = string.Empty;
        public string YAxisType
        {
            get { return _yAxisType; }
            set { _yAxisType = value; }
        }
        /// <summary>
        /// 行类型
        /// </summary>
        private Weltaren.Curve.AxisType _paramType;
        /// <summary>
        /// Axis type that selects every branch in YText, YLabel and YTextWithUnit, and the unit
        /// lookup in the constructor.
        /// </summary>
        public Weltaren.Curve.AxisType ParamType
        {
            get { return _paramType; }
            set { _paramType = value; }
        }
        /// <summary>
        /// Set by the parameterized constructor; YTextWithUnit reads it only for types outside the
        /// signal-based ranges, which use SignalUnit instead.
        /// </summary>
        private Unit.UnitIndex _unitIndex;
        public Unit.UnitIndex UnitIndex
        {
            get { return _unitIndex; }
            set { _unitIndex = value; }
        }
        /// <summary>
        /// Picks the display name by axis type. Aux channels use the NDF key or the aux text
        /// lookup. Each signal-based range (Garravex, SmBus, Var, VarParam, AdapterData) uses
        /// SignalName and falls back to a fixed label when it is blank. Any other type uses the
        /// shared text table. Each range includes its Start value and excludes its End value.
        /// </summary>
        public string YText
        {
            get
            {
                if (_paramType == Weltaren.Curve.AxisType.AuxChannel)
                {
                    // NDF aux channels return the stored key as is, even when it is empty. Other
                    // aux types are formatted from the data type, the key and the mapped aux ID.
                    if (_auxDataType == Common.AuxDataType.type.NDF_AUX)
                    {
                        return _ndfAuxKey;
                    }
                    return Common.AuxDataType.TextAux(_auxDataType, _auxKey, _mapAuxID, true);
                }
                else if (_paramType >= Weltaren.Curve.AxisType.GarravexStart && _paramType < Weltaren.Curve.AxisType.GarravexEnd)
                {
                    // A blank or whitespace-only signal name falls back to a fixed label, so the
                    // axis never shows an empty name.
                    if (string.IsNullOrWhiteSpace(_signalName))
                    {
                        return "GARRAVEX";
                    }
                    return _signalName;
                }
                else if (_paramType >= Weltaren.Curve.AxisType.SmBusStart && _paramType < Weltaren.Curve.AxisType.SmBusEnd)
                {
                    if (string.IsNullOrWhiteSpace(_signalName))
                    {
                        return "SMBUS";
                    }
                    return _signalName;
                }
                else if (_paramType >= Weltaren.Curve.AxisType.VarStart && _paramType < Weltaren.Curve.AxisType.VarEnd)
                {
                    if (string.IsNullOrWhiteSpace(_signalName))
                    {
                        return Resource.Resource.CustomVar;
                    }
                    return _signalName;
                }
                else if (_paramType >= Weltaren.Curve.AxisType.VarParamStart && _paramType < Weltaren.Curve.AxisType.VarParamEnd)
                {
                    if (string.IsNullOrWhiteSpace(_signalName))
                    {
                        return Resource.Resource.VarParam;
                    }
                    return _signalName;
                }
                else if (_paramType >= Weltaren.Curve.AxisType.AdapterDataStart && _paramType < Weltaren.Curve.AxisType.AdapterDataEnd)
                {
                    if (string.IsNullOrWhiteSpace(_signalName))
                    {
                        return Resource.Resource.AdapterParam;
                    }
                    return _signalName;
                }
                else
                {
                    return Weltaren.Curve.Text(_paramType);
                }
            }
        }

        /// <summary>
        /// 通道，此处只有下拉显示。
        /// </summary>
        public string YLabel
        {
            // Builds the short label for the drop-down. Unlike YText, it ignores SignalName and
            // generates names for the signal-based ranges from the offset within each range.
            get
            {
                if (_paramType == Weltaren.Curve.AxisType.AuxChannel)
                {
                    if (_auxDataType == Common.AuxDataType.type.NDF_AUX)
                    {
                        // An NDF aux channel with no key shows the generic aux channel text
                        // followed by its unit name in brackets. The unit comes from the NDF unit
                        // index, not from the aux data type.
                        if (string.IsNullOrWhiteSpace(_ndfAuxKey))
                        {
                            return Resource.Resource.auxChl + "[" + Unit.Text(Unit.GetUnitType(_ndfAuxUnitIndex)) + "]";
                        }

                        return _ndfAuxKey;
                    }

                    // An aux key of zero means no specific channel, so the label names only the
                    // generic channel and the unit of the aux data type.
                    if (_auxKey == 0)
                    {
                        return Resource.Resource.auxChl + "[" + Unit.Text(Common.AuxDataType.UnitType(_auxDataType)) + "]";
                    }

                    return Common.AuxDataType.Text(_auxDataType, _auxKey);
                }
                else if (_paramType >= Weltaren.Curve.AxisType.GarravexStart && _paramType < Weltaren.Curve.AxisType.GarravexEnd)
                {
                    // The Start value itself shows its enum name. Later values show a prefix plus
                    // the offset from Start, e.g. GarravexStart + 3 gives "GARRAVEX3".
                    if (_paramType == Weltaren.Curve.AxisType.GarravexStart)
                    {
                        return _paramType.ToString();
                    }
                    else
                    {
                        return "GARRAVEX" + ((int)_paramType - (int)Weltaren.Curve.AxisType.GarravexStart).ToString();
                    }
                }
                else if (_paramType >= Weltaren.Curve.AxisType.SmBusStart && _paramType < Weltaren.Curve.AxisType.SmBusEnd)
                {
                    if (_paramType == Weltaren.Curve.AxisType.SmBusStart)
                    {
                        return _paramType.ToString();
                    }
                    else
                    {
                        return "SMBUS" + ((int)_paramType - (int)Weltaren.Curve.AxisType.SmBusStart).ToString();
                    }
                }
                else if (_paramType >= Weltaren.Curve.AxisType.VarStart && _paramType < Weltaren.Curve.AxisType.VarEnd)
                {
                    if (_paramType == Weltaren.Curve.AxisType.VarStart)
                    {
                        return _paramType.ToString();
                    }
                    else
                    {
                        return "Var" + ((int)_paramType - (int)Weltaren.Curve.AxisType.VarStart).ToString();
                    }
                }
                else if (_paramType >= Weltaren.Curve.AxisType.VarParamStart && _paramType < Weltaren.Curve.AxisType.VarParamEnd)
                {
                    // VarParam differs from the other ranges here: its Start value yields a fixed
                    // literal instead of the enum member's name.
                    if (_paramType == Weltaren.Curve.AxisType.VarParamStart)
                    {
                        return "VarParam";
                    }
                    else
                    {
                        return "VarParam" + ((int)_paramType - (int)Weltaren.Curve.AxisType.VarParamStart).ToString();
                    }
                }
                else if (_paramType >= Weltaren.Curve.AxisType.AdapterDataStart && _paramType < Weltaren.Curve.AxisType.AdapterDataEnd)
                {
                    if (_paramType == Weltaren.Curve.AxisType.AdapterDataStart)
                    {
                        return _paramType.ToString();
                    }
                    else
                    {
                        return "Adapter" + ((int)_paramType - (int)Weltaren.Curve.AxisType.AdapterDataStart).ToString();
                    }
                }
                else
                {
                    return Weltaren.Curve.Text(_paramType);
                }
            }
        }

        private string _propertyName = String.Empty;
        public string PropertyName
        {
            get { return _propertyName; }
            set { _propertyName = value; }
        }
        /// <summary>
        /// AuxID, AuxType, TypeID and CustomType have no storage of their own. Each is decoded from
        /// this value by an Ndc.AuxKey helper on every read, so all four change whenever AuxKey is
        /// set.
        /// </summary>
        private long _auxKey;
        public long AuxKey
        {
            set { _auxKey = value; }
            get { return _auxKey; }
        }
        public int AuxID
        {
            get
            {
                return Ndc.AuxKey.GetAuxID(_auxKey);
            }
        }
        public int AuxType
        {
            get
            {
                return Ndc.AuxKey.GetAuxType(_auxKey);
            }
        }
        /// <summary>
        /// Chooses the aux branch in YText, YLabel and the constructor. NDF_AUX switches to the NDF
        /// key and unit fields, and SMBUS_AUX forces the AdditionChannel unit index.
        /// </summary>
        private AuxDataType.type _auxDataType;
        public AuxDataType.type AuxDataType
        {
            get { return _auxDataType; }
            set { _auxDataType = value; }
        }
        public int TypeID
        {
            get
            {
                return Ndc.AuxKey.GetAuxTypeID(_auxKey);
            }
        }
        public Ndc.NdcDefine.NDC_DATA_TYPE CustomType
        {
            get
            {
                return Ndc.AuxKey.GetNdcDataType(_auxKey);
            }
        }
        /// <summary>
        /// Starts at 1 and is passed to the aux text lookup in YText for non-NDF aux channels.
        /// </summary>
        private int _mapAuxID = 1;
        public int MapAuxID
        {
            get { return _mapAuxID; }
            set { _mapAuxID = value; }
        }

        private Color _color;
        public Color ForeColor
        {
            get { return _color; }
            set { _color = value; }
        }

        private bool _isShow;
        public bool IsShow
        {
            get { return _isShow; }
            set { _isShow = value; }
        }
        /// <summary>
        /// Unit text that YTextWithUnit uses for the signal-based types in place of UnitIndex.
        /// </summary>
        private string _signalUnit = string.Empty;
        public string SignalUnit
        {
            set
            {
                _signalUnit = value;
            }
            get
            {
                return _signalUnit;
            }
        }
        /// <summary>
        /// Display name for the signal-based types in YText; YLabel never reads it.
        /// </summary>
        private string _signalName = string.Empty;
        public string SignalName
        {
            get { return _signalName; }
            set { _signalName = value; }
        }

        /// <summary>
        /// NDF通道关键字
        /// </summary>
        private string _ndfAuxKey = string.Empty;
        /// <summary>
        /// Returned verbatim by YText for NDF aux channels. When it is blank, YLabel shows the
        /// generic channel text instead.
        /// </summary>
        public string NdfAuxKey
        {
            get
            {
                return _ndfAuxKey;
            }
            set
            {
                _ndfAuxKey = value;
            }
        }
        /// <summary>
        /// NDF通道的单位
        /// </summary>
        private Unit.UnitIndex _ndfAuxUnitIndex;
        /// <summary>
        /// Used in place of the aux data type's unit whenever the aux type is NDF, both in YLabel
        /// and in the constructor's unit choice.
        /// </summary>
        public Unit.UnitIndex NdfAuxUnitIndex
        {
            get { return _ndfAuxUnitIndex; }
            set { _ndfAuxUnitIndex = value; }
        }

        /// <summary>
        /// Leaves every field at its initializer: empty strings, MapAuxID of 1, and default enum,
        /// color and flag values.
        /// </summary>
        public CurverLineItem()
        : base()
        {
        }

        /// <summary>
        /// Copies one line parameter and resolves its unit index through sysUnit. rateType only
        /// matters for axes that are neither SMBUS aux data nor aux channels.
        /// </summary>
        public CurverLineItem(CurveLineParam lineParam, SystemUnit sysUnit, Common.Step.RateType rateType)
        {
            YAxisType = lineParam.YAxisType.ToString();
            ParamType = lineParam.AxisType;
            AuxKey = lineParam.AuxKey;
            MapAuxID = lineParam.MapAuxID;
            AuxDataType = lineParam.AuxDataType;
            // SMBUS aux data is checked first, so it gets AdditionChannel whatever its axis type.
            // Aux channels then take their unit from the NDF unit index or the aux data type.
            // Every other axis takes it from its axis type and the rate type.
            if (lineParam.AuxDataType == Common.AuxDataType.type.SMBUS_AUX)
            {
                UnitIndex = Unit.UnitIndex.AdditionChannel;
            }
            else if (lineParam.AxisType == Weltaren.Curve.AxisType.AuxChannel)
            {
                if (lineParam.AuxDataType == Common.AuxDataType.type.NDF_AUX)
                {
                    UnitIndex = sysUnit.GetUnitIndex(Unit.GetUnitType(lineParam.NdfAuxUnitIndex));
                }
                else
                {
                    UnitIndex = sysUnit.GetUnitIndex(Common.AuxDataType.UnitType(lineParam.AuxDataType));
                }
            }
            else
            {
                UnitIndex = sysUnit.GetUnitIndex(Weltaren.Curve.UnitType(lineParam.AxisType, rateType));
            }
            ForeColor = lineParam.Color;
            IsShow = lineParam.IsShow;
            SignalUnit = lineParam.SignalUnit;
            SignalName = lineParam.SignalName;

            NdfAuxKey = lineParam.NdfAuxKey;
            NdfAuxUnitIndex = lineParam.NdfAuxUnitIndex;

        }

        /// <summary>
        /// 显示的Y项
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns the stored Y axis identifier rather than the display name from YText.
            return YAxisType;
        }

        /// <summary>
        /// 获取单位文本
        /// </summary>
        /// <returns></returns>
        public string YTextWithUnit()
        {
            // Example: for a type outside the signal ranges, if YText is "Voltage" and
            // Unit.GetUnit returns "V", the title is "Voltage(V)".
            string unit, title;
            // These bounds include the End values, unlike the ranges in YText. Every type from
            // GarravexStart through VarParamEnd, or AdapterDataStart through AdapterDataEnd, takes its
            // unit from SignalUnit. All others take it from UnitIndex.
            if ((((_paramType >= Weltaren.Curve.AxisType.GarravexStart) && (_paramType <= Weltaren.Curve.AxisType.VarParamEnd))
                || ((_paramType >= Weltaren.Curve.AxisType.AdapterDataStart) && (_paramType <= Weltaren.Curve.AxisType.AdapterDataEnd))))
            {
                unit = SignalUnit;
            }
            else
            {
                unit = Unit.GetUnit(UnitIndex);
            }
            // A blank unit drops the parentheses entirely instead of showing an empty "()".
            if (string.IsNullOrWhiteSpace(unit))
            {
                title = YText;
            }
            else
            {
                title = YText + "(" + unit + ")";
            }

            return title;
        }
    }

    /// <summary>
    /// X轴，X名称，Y名称，XY单位
    /// </summary>
    [Serializable]
    public class CurverItem
    {
        // 被选择的文本
        private string _text = String.Empty;
        /// <summary>
        /// Write-only. GetText returns this value when it is not blank, in place of the generated
        /// text.
        /// </summary>
        public string Text
        {
            set { _text = value; }
        }

        // 悬浮显示的文本
        private string _tooltip = " ";
        /// <summary>
        /// Defaults to a single space rather than an empty string; the parameterized constructor
        /// overwrites it with curveParam.ToString().
        /// </summary>
        public string Tooltip
        {
            get { return _tooltip; }
            set { _tooltip = value; }
        }

        // 键值
        public string XName
        {
            // Derived from XType on every read, so it has no setter and always follows the current
            // XType.
            get { return Weltaren.Curve.Text(_xType); }
        }
        private Weltaren.Curve.AxisType _xType;
        public Weltaren.Curve.AxisType XType
        {
            get { return _xType; }
            set { _xType = value; }
        }
        private Unit.UnitIndex _unitIndex;
        public Unit.UnitIndex UnitIndex
        {
            get { return _unitIndex; }
            set { _unitIndex = value; }
        }

        private String _propertyName = String.Empty;
        public String PropertyName
        {
            get { return _propertyName; }
            set { _propertyName = value; }
        }

        /// <summary>
        /// Defaults to true, and the parameterized constructor sets it to true again.
        /// </summary>
        private bool _isShow = true;
        public bool IsShow
        {
            get { return _isShow; }
            set { _isShow = value; }
        }

        /// <summary>
        /// Defaults to white until the parameterized constructor copies the curve's background
        /// color.
        /// </summary>
        private Color _backColor = Color.White;
        public Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; }
        }

        /// <summary>
        /// Y lines kept in the order the constructor added them. GetText depends on this order,
        /// because it skips only adjacent duplicate names.
        /// </summary>
        private List<CurverLineItem> _yName = new List<CurverLineItem>();
        public List<CurverLineItem> YName
        {
            get { return _yName; }
            set { _yName = value; }
        }

        /// <summary>
        /// The visibility flags for X, the four Y axes and the title all default to true, and
        /// ScaleMagAuto defaults to false. The parameterized constructor sets none of them.
        /// </summary>
        private bool _XVisable = true;
        public bool XVisable
        {
            get { return _XVisable; }
            set { _XVisable = value; }
        }
        private bool _Y1Visable = true;
        public bool Y1Visable
        {
            get { return _Y1Visable; }
            set { _Y1Visable = value; }
        }
        private bool _Y2Visable = true;
        public bool Y2Visable
        {
            get { return _Y2Visable; }
            set { _Y2Visable = value; }
        }
        private bool _Y3Visable = true;
        public bool Y3Visable
        {
            get { return _Y3Visable; }
            set { _Y3Visable = value; }
        }
        private bool _Y4Visable = true;
        public bool Y4Visable
        {
            get { return _Y4Visable; }
            set { _Y4Visable = value; }
        }
        private bool _TitleVisable = true;
        public bool TitleVisable
        {
            get { return _TitleVisable; }
            set { _TitleVisable = value; }
        }
        private bool _ScaleMagAuto = false;
        public bool ScaleMagAuto
        {
            get { return _ScaleMagAuto; }
            set { _ScaleMagAuto = value; }
        }
        private LineType.type _lineType;
        [IniConventionalAttributes]
        public LineType.type LineTypee
        {
            get { return _lineType; }
            set { _lineType = value; }
        }
        public CurverItem()
        {
        }

        /// <summary>
        /// Copies the curve settings, resolves the X unit index and builds one CurverLineItem per Y
        /// line, in ListYLine order. Text is set from curveParam.ToString(), so GetText returns
        /// that string rather than the generated one unless it is blank.
        /// </summary>
        public CurverItem(CurveParam curveParam, SystemUnit sysUnit, Common.Step.RateType rateType)
        {
            Text = curveParam.ToString();
            Tooltip = curveParam.ToString();
            XType = curveParam.XType;
            Unit.type unitType = Weltaren.Curve.UnitType(curveParam.XType, rateType);
            Unit.UnitIndex unitIndex = sysUnit.GetUnitIndex(unitType);
            // An undefined unit type is forced to the NULL index, whatever sysUnit returned for
            // it.
            if (unitType == Unit.type.undefine)
            {
                unitIndex = Unit.UnitIndex.NULL;
            }
            UnitIndex = unitIndex;
            IsShow = true;
            BackColor = curveParam.BackColor;
            LineTypee = curveParam.LineTypee;
            foreach (CurveLineParam curverLineParam in curveParam.ListYLine)
            {
                _yName.Add(new CurverLineItem(curverLineParam, sysUnit, rateType));
            }
        }

        /// <summary>
        /// 获得整体文字
        /// </summary>
        /// <returns></returns>
        public string GetText()
        {
            if (!string.IsNullOrWhiteSpace(_text))
            {
                //手动设置了文本则直接返回
                return _text;
            }

            // Example: X name "Time" with Y texts A, A, B, where the second A has a nonzero AuxID,
            // gives "Time-{A,B}". A single line gives "Time-" plus its text-table name. No lines
            // gives "Time-".
            StringBuilder yStr = new StringBuilder();
            string preYText = string.Empty;
            if (_yName.Count > 1)
            {
                yStr.Append("{");
                foreach (var item in _yName)
                {
                    string nowYText = item.YText;
                    // A line is skipped only when its AuxID is nonzero and its text equals the one
                    // just appended. Repeats that are not adjacent still appear.
                    if (item.AuxID != 0 && preYText == nowYText)
                    {
                        //相同的遥测参数
                        continue;
                    }
                    preYText = nowYText;
                    yStr.Append(string.Format("{0},", nowYText));
                }
                // Strips the comma left after the last appended name before the closing brace is
                // added.
                if (yStr.Length > 0)//判空
                {
                    yStr.Remove(yStr.Length - 1, 1);
                }
                yStr.Append("},");
            }
            else if (_yName.Count == 1)
            {
                // A single line uses the shared text table for its axis type, not YText, so aux
                // and signal names are not shown in this case.
                yStr.Append(string.Format("{0},", Weltaren.Curve.Text(_yName[0].ParamType)));
            }

            // TrimEnd removes the comma after the closing brace or the single name, so the result
            // never ends with a comma.
            return string.Format("{0}-{1}", XName, yStr.ToString().TrimEnd(new char[] { ',' }));
        }

        public override string ToString()
        {
            return GetText();
        }
    }
}
