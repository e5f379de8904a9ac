/*
 * Holds one step parameter that is either a literal value, kept as text in base units, or a
 * reference to a variable parameter. The SetValue overloads switch between the two forms. Literal
 * setters clear the variable and store text, while a non-null VarParam makes IsVar true and leaves
 * the old text in place. GetValue formats either form for display. Convert turns it into the flag,
 * variable ID and number a step record needs; its Unit.type overloads first map the category to a
 * unit index through Unit.Get9sDefaultIndex.
 */
using TALVABEX;
using System;

namespace Common
{
    /// <summary>
    /// 参数值基类
    /// </summary>
    [Serializable]
    public class ParamValueBase
    {
        /// <summary>
        /// Null means the parameter is a literal. IsVar, ToString, GetValue and Convert all branch
        /// on it.
        /// </summary>
        private VarParam _varParam;

        public bool IsVar
        {
            get
            {
                if (_varParam == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// ToString and GetValue read this only while _varParam is null. Setting a variable keeps
        /// the text but hides it.
        /// </summary>
        private string _text = string.Empty;
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        public VarParam VarParam
        {
            set
            {
                _varParam = value;
            }
        }

        public VarItem.Types T
        {
            get
            {
                if (_varParam != null)
                {
                    return _varParam.T;
                }
                return VarItem.Types.Undefine;
            }
        }

        public uint GlobalID
        {
            get
            {
                if (_varParam != null)
                {
                    return _varParam.GlobalID;
                }
                return 0;
            }
        }

        public string VarName
        {
            get
            {
                if (_varParam != null)
                {
                    return _varParam.Name;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Forwards to the variable parameter. With no variable, the getter returns 0 and the
        /// setter does nothing.
        /// </summary>
        public uint AuxID
        {
            get
            {
                if (_varParam != null)
                {
                    return _varParam.AuxID;
                }

                return 0;
            }
            set
            {
                if (_varParam != null)
                {
                    _varParam.AuxID = value;
                }
            }
        }

        public ParamValueBase()
        {
            _varParam = null;
            _text = string.Empty;
        }


        public ParamValueBase(VarParam varParam)
        {
            SetValue(varParam);
        }

        /// <summary>
        /// A variable shows by name, and a literal by its raw, unformatted base-unit text.
        /// </summary>
        public override string ToString()
        {
            if (_varParam != null)
            {
                return _varParam.Name;
            }

            return _text;
        }

        /// <summary>
        /// The variable parameter is cloned when present. Text is assigned in the initializer,
        /// after the constructor runs, because the constructor's SetValue(null) clears _text for a
        /// literal.
        /// </summary>
        public ParamValueBase Clone()
        {
            return new ParamValueBase(_varParam == null ? _varParam : _varParam.Clone())
            {
                Text = Text
            };
        }

        public bool HasValue()
        {
            return true;
        }

        /// <summary>
        /// 获取显示值
        /// </summary>
        public string GetValue(SystemUnit sysUnit, Unit.type t, float fCurrRange = 0.0001f)
        {
            // A variable shows as its name. A literal is formatted from base units for unit type
            // t. Rate passes true and 9 as the last two arguments, while other types use the
            // defaults of ToDisplayValueStr. A null sysUnit or a formatting error is logged and
            // gives an empty string.
            string strValue = string.Empty;
            try
            {
                if (IsVar)
                {
                    //变量参数 
                    return _varParam.Name;
                }
                else
                {
                    if (t == Unit.type.Rate)
                    {
                        strValue = sysUnit.ToDisplayValueStr(_text, t, fCurrRange, true, 9);
                    }
                    else
                    {
                        strValue = sysUnit.ToDisplayValueStr(_text, t, fCurrRange);
                    }
                }
                return strValue;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return strValue;
            }
        }

        public void SetValue(string strValue, SystemUnit sysUnit, Unit.type t)
        {
            try
            {
                // The display-unit string is converted to base units before it is stored. If the
                // conversion throws, both fields keep their previous values.
                _text = sysUnit.ToBaseValueStr(strValue, t);
                _varParam = null;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        public void SetValue(string strValue)
        {
            try
            {
                // Whitespace-only input is stored as empty text.
                if (string.IsNullOrWhiteSpace(strValue))
                {
                    strValue = string.Empty;
                }

                _text = strValue;
                _varParam = null;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        public void SetValue(VarParam varParam)
        {
            try
            {
                // A null variable resets the value to an empty literal. A non-null one replaces
                // the reference without touching _text.
                if (varParam != null)
                {
                    _varParam = varParam;
                }
                else
                {
                    _varParam = null;
                    _text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        public void SetValue(float fValue, Unit.UnitIndex t)
        {
            try
            {
                double dValue;
                // Going through the float's string form keeps its short decimal form, so 0.1f is
                // stored as 0.1 rather than the wider double value of that float. If the string
                // does not parse, dValue is 0.
                double.TryParse(fValue.ToString(), out dValue);
                _varParam = null;
                _text = SystemUnit.ToBaseValueStr(dValue, t);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        public void SetValue(double dValue, Unit.UnitIndex t)
        {
            try
            {
                _varParam = null;
                _text = SystemUnit.ToBaseValueStr(dValue, t);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Builds a new item from the variable when one is given, otherwise from the number in unit
        /// t. The SetValue calls catch their own errors, so this returns true even when a
        /// conversion failed and was only logged.
        /// </summary>
        public static bool TryParse(VarParam varParam, float fValue, Unit.UnitIndex t, out ParamValueBase item)
        {
            item = new ParamValueBase();
            try
            {
                if (varParam != null)
                {
                    item.SetValue(varParam);
                }
                else
                {
                    item.SetValue(fValue, t);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        public static bool TryParse(VarParam varParam, double dValue, Unit.UnitIndex t, out ParamValueBase item)
        {
            item = new ParamValueBase();
            try
            {
                if (varParam != null)
                {
                    item.SetValue(varParam);
                }
                else
                {
                    item.SetValue(dValue, t);
                }
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        public static bool TryParse(VarParam varParam, float fValue, Unit.type t, out ParamValueBase item)
        {
            item = new ParamValueBase();

            // Maps the unit category to its default index first, then parses as the UnitIndex
            // overload does.
            return TryParse(varParam, fValue, Unit.Get9sDefaultIndex(t), out item);
        }

        /// <summary>
        /// Returns false only when an exception is thrown. For a variable, bValue reports whether
        /// VarParamToID mapped it, nVarID gets the mapped ID or 0, and fValue is 0. For a literal,
        /// bValue is false, nVarID is 0, and fValue is the stored text converted into unit index t.
        /// </summary>
        public bool Convert(Unit.UnitIndex t, ref bool bValue, ref uint nVarID, ref float fValue)
        {
            try
            {
                if (IsVar)
                {
                    uint varId;
                    bValue = TALVABEX.BTS.VarParamToID(_varParam.T, _varParam.ValueType, _varParam.VarID, _varParam.AuxID, out varId);
                    if (!bValue)
                    {
                        nVarID = 0;

                        LogFile.LogErr(string.Format("变量参数{0},转换Njob文件的全局ID失败", _varParam.Name));
                    }
                    else
                    {
                        nVarID = varId;
                    }

                    fValue = 0;
                }
                else
                {
                    bValue = false;
                    nVarID = 0;
                    double dValue = SystemUnit.ToDisplayValue(_text, t);
                    fValue = (float)dValue;
                }

                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Works like the float overload, but the literal's value keeps double precision instead of
        /// being narrowed to float.
        /// </summary>
        public bool Convert(Unit.UnitIndex t, ref bool bValue, ref uint nVarID, ref double dValue)
        {
            try
            {
                if (IsVar)
                {
                    uint varId;
                    bValue = TALVABEX.BTS.VarParamToID(_varParam.T, _varParam.ValueType, _varParam.VarID, _varParam.AuxID, out varId);
                    if (!bValue)
                    {
                        nVarID = 0;

                        LogFile.LogErr(string.Format("变量参数{0},转换Njob文件的全局ID失败", _varParam.Name));
                    }
                    else
                    {
                        nVarID = varId;
                    }

                    dValue = 0;
                }
                else
                {
                    bValue = false;
                    nVarID = 0;
                    dValue = SystemUnit.ToDisplayValue(_text, t);
                }

                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        public bool Convert(Unit.type t, ref bool bValue, ref uint nVarID, ref float fValue)
        {
            return Convert(Unit.Get9sDefaultIndex(t), ref bValue, ref nVarID, ref fValue);
        }

        public bool Convert(Unit.type t, ref bool bValue, ref uint nVarID, ref double dValue)
        {
            return Convert(Unit.Get9sDefaultIndex(t), ref bValue, ref nVarID, ref dValue);
        }
    }
}
