/*
 * A parameter that holds either a reference to a variable or a literal value kept as text in base
 * units. When IsVar is set, VarID names the variable and Text passes through unchanged; otherwise
 * SystemUnit converts Text between display and base units on each read and write. The TryParse and
 * Convert overloads move values between this text form and a flag, ID and float triple, log any
 * exception and report failure through their bool result.
 */
using System;

namespace Common
{
    [Serializable]
    public class ParamBase
    {
        private bool _isVar;

        /// <summary>
        /// Starts empty, so a default instance reports no value and prints as an empty string.
        /// </summary>
        private string _text = string.Empty;

        private uint _varID;

        public bool IsVar
        {
            get
            {
                return _isVar;
            }
            set
            {
                _isVar = value;
            }
        }

        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
            }
        }

        public uint VarID
        {
            get
            {
                return _varID;
            }
            set
            {
                _varID = value;
            }
        }

        public ParamBase()
        {
            // A default instance is a literal with empty text and VarID zero.
            _isVar = false;
        }

        /// <summary>
        /// Marks the parameter as a variable; str is stored as given, without unit conversion.
        /// </summary>
        public ParamBase(uint nValue, string str)
        {
            _isVar = true;
            _varID = nValue;
            _text = str;
        }

        public ParamBase(string str)
        {
            _isVar = false;
            _text = str;
        }

        public ParamBase Clone()
        {
            return Serializer.CloneObject(this);
        }

        public override string ToString()
        {
            return _text;
        }

        public bool HasValue()
        {
            // Whitespace-only text counts as no value.
            return !string.IsNullOrWhiteSpace(_text);
        }

        public string GetValue(SystemUnit sysUnit, Unit.type t)
        {
            // Set before the try, so a caught exception returns an empty string.
            var result = string.Empty;
            try
            {
                if (_isVar)
                    result = _text;
                else
                {
                    // Rate passes 9 as the last argument and every other type passes 0; the other
                    // arguments are the same.
                    if (t == Unit.type.Rate)
                        result = sysUnit.ToDisplayValueStr(_text, t, 0.0001f, true, 9);
                    else
                        result = sysUnit.ToDisplayValueStr(_text, t, 0.0001f, true, 0);
                }
                return result;
            }
            catch (Exception lEx)
            {
                LogFile.LogErr(lEx.ToString());
                return result;
            }
        }

        public void SetValue(string strValue, SystemUnit sysUnit, Unit.type t)
        {
            try
            {
                // Variables store the input verbatim, and literals are converted to base units
                // first. If conversion throws, _text keeps its old value.
                if (_isVar)
                    _text = strValue;
                else
                    _text = sysUnit.ToBaseValueStr(strValue, t);
            }
            catch (Exception lEx)
            {
                LogFile.LogErr(lEx.ToString());
            }
        }

        public static bool TryParse(bool bVar, uint nVarID, float fValue, Unit.UnitIndex t, out ParamBase item)
        {
            // Assigned before the try so the out parameter is set even on failure, when it may be
            // only partly filled.
            item = new ParamBase();
            try
            {
                item.IsVar = bVar;
                item.VarID = nVarID;
                double dValue;
                // The float goes through its string form, so 0.1f becomes 0.1 rather than
                // 0.100000001490116. The parse result is ignored, and an unparsable string leaves
                // dValue at 0.
                double.TryParse(fValue.ToString(), out dValue);
                // For variables, Text stays empty.
                if (!bVar) item.Text = SystemUnit.ToBaseValueStr(dValue, t);
                return true;
            }
            catch (Exception lEx)
            {
                LogFile.LogErr(lEx.ToString());
                return false;
            }
        }

        public static bool TryParse(bool bVar, uint nVarID, double dValue, Unit.UnitIndex t, out ParamBase item)
        {
            item = new ParamBase();
            try
            {

                item.IsVar = bVar;
                item.VarID = nVarID;
                if (!bVar) item.Text = SystemUnit.ToBaseValueStr(dValue, t);
                return true;
            }
            catch (Exception lEx)
            {
                LogFile.LogErr(lEx.ToString());
                return false;
            }
        }

        public static bool TryParse(bool bVar, uint nVarID, float fValue, Unit.type t, out ParamBase item)
        {
            item = new ParamBase();
            // Maps the unit type to its default index; the call overwrites the item assigned
            // above.
            return TryParse(bVar, nVarID, fValue, Unit.Get9sDefaultIndex(t), out item);
        }

        public bool Convert(Unit.UnitIndex t, ref bool bVar, ref uint nVarID, ref float fValue)
        {
            try
            {
                bVar = _isVar;
                // A variable zeroes fValue, and a literal zeroes nVarID and narrows its display
                // value in unit t to float.
                if (bVar)
                {
                    nVarID = _varID;
                    fValue = 0;
                }
                else
                {
                    nVarID = 0;
                    double val = SystemUnit.ToDisplayValue(_text, t);
                    fValue = (float)val;
                }
                return true;
            }
            catch (Exception lEx)
            {
                LogFile.LogErr(lEx.ToString());
                return false;
            }
        }

        public bool Convert(Unit.type t, ref bool bVar, ref uint nVarID, ref float fValue)
        {
            return Convert(Unit.Get9sDefaultIndex(t), ref bVar, ref nVarID, ref fValue);
        }
    }
}
