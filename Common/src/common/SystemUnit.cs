/*
 * Holds one selected unit per measured quantity (time, voltage, current, capacity and so on) plus
 * optional decimal-place overrides, and uses them to convert between stored base values and
 * displayed text. GetUnitIndex turns a quantity type and its stored selection into a
 * Unit.UnitIndex. That index then drives Unit.GetScale for the numeric conversions, Unit.GetUnit
 * for the unit label and Unit.GetRadio for automatic decimal counts. ToDisplayValue and
 * ToDisplayValueStr divide by the scale and format the result, ToBaseValue and ToBaseValueStr
 * multiply back, and the clock units go through SetTimeDispaly and GetTimeFromDispaly instead. The
 * static overloads take a UnitIndex directly, so they cannot use the instance's selections or
 * override strings.
 */
using System;
using System.Text.RegularExpressions;


namespace Common
{
    /// <summary>
    /// 单位配置
    /// </summary>
    [Serializable]
    public class SystemUnit
    {
        #region 配置
        /// <summary>
        /// 时间单位
        /// </summary>
        [IniConventionalAttributes]    
        public Int32 Time
        {
            // Stored as an offset that GetUnitIndex adds to the numeric value of Unit.type.time.
            // The same holds for the other integer unit settings except StepEditTime, DisplayTime
            // and AbsTime.
            get 
            {
                return _time;
            }
            set 
            {
                _time = value;
            }
        }

        /// <summary>
        /// 电压单位
        /// </summary>
        [IniConventionalAttributes]    
        public Int32 Volt
        {
            get 
            {
                return _volt;
            }
            set 
            {
                _volt = value;
            }
        }

        /// <summary>
        /// 电流单位
        /// </summary>
        [IniConventionalAttributes]    
        public Int32 Curr
        {
            get 
            {
                return _curr;
            }
            set 
            {
                _curr = value;
            }
        }

        /// <summary>
        /// 容量单位
        /// </summary>
        [IniConventionalAttributes]    
        public Int32 Cap
        {
            get 
            {
                return _cap;
            }
            set 
            {
                _cap = value;
            }
        }

        /// <summary>
        /// 能量单位
        /// </summary>
        [IniConventionalAttributes]    
        public Int32 Eng
        {
            get 
            {
                return _eng;
            }
            set 
            {
                _eng = value;
            }
        }

        /// <summary>
        /// 功率单位
        /// </summary>
        [IniConventionalAttributes]    
        public Int32 Pow
        {
            get 
            {
                return _pow;
            }
            set 
            {
                _pow = value;
            }
        }

        /// <summary>
        /// 阻抗单位
        /// </summary>
        [IniConventionalAttributes]    
        public Int32 IR
        {
            get 
            {
                return _ir;
            }
            set 
            {
                _ir = value;
            }
        }

        /// <summary>
        /// 温度单位
        /// </summary>
        [IniConventionalAttributes]    
        public Int32 Temp
        {
            get 
            {
                return _temp;
            }
            set 
            {
                _temp = value;
            }
        }

        /// <summary>
        /// 重量单位
        /// </summary>
        [IniConventionalAttributes]    
        public Int32 Weight
        {
            get 
            {
                return _weight;
            }
            set 
            {
                _weight = value;
            }
        }

        /// <summary>
        /// 频率单位
        /// </summary>
        [IniConventionalAttributes]    
        public Int32 F
        {
            get 
            {
                return _f;
            }
            set 
            {
                _f = value;
            }
        }

        /// <summary>
        /// 功率因素单位
        /// </summary>
        [IniConventionalAttributes]    
        public Int32 Pa
        {
            get 
            {
                return _Pa;
            }
            set 
            {
                _Pa = value;
            }
        }

        /// <summary>
        /// 步骤编辑时间单位
        /// </summary>
        [IniConventionalAttributes]    
        public Int32 StepEditTime
        {
            // Unlike most unit settings, this holds a whole UnitIndex value rather than an offset,
            // and GetUnitIndex returns it unchanged.
            get 
            {
                return _stepEditTime;
            }
            set 
            {
                _stepEditTime = value;
            }
        }

        /// <summary>
        /// 显示时间单位
        /// </summary>
        [IniConventionalAttributes]    
        public Int32 DisplayTime
        {
            // Holds a whole UnitIndex value, returned as is by GetUnitIndex and checked against
            // hhmmss and hhmmssms by the time parsing paths.
            get 
            {
                return _displayTime;
            }
            set 
            {
                _displayTime = value;
            }
        }

        /// <summary>
        /// 压强单位
        /// </summary>
        [IniConventionalAttributes]    
        public Int32 Press
        {
            // Init replaces a 0 stored here with 1.
            get 
            {
                return _press;
            }
            set 
            {
                _press = value;
            }
        }

        /// <summary>
        /// 长度单位
        /// </summary>
        [IniConventionalAttributes]    
        public Int32 Length
        {
            get 
            {
                return _length;
            }
            set 
            {
                _length = value;
            }
        }

        /// <summary>
        /// 线密度单位
        /// </summary>
        [IniConventionalAttributes]    
        public Int32 CapRate
        {
            get 
            {
                return _capRate;
            }
            set 
            {
                _capRate = value;
            }
        }

        /// <summary>
        /// 面密度单位
        /// </summary>
        [IniConventionalAttributes]    
        public Int32 EngRate
        {
            get 
            {
                return _engRate;
            }
            set 
            {
                _engRate = value;
            }
        }

        /// <summary>
        /// 时间子模块小数位数
        /// </summary>
        [IniConventionalAttributes]    
        public string RadioTime
        {
            // A blank string means decimals are chosen automatically through Unit.GetRadio; any
            // other text is parsed as the decimal count, and non-numeric text yields 0. The other
            // Radio strings follow the same rule.
            get 
            {
                return _radioTime;
            }
            set 
            {
                _radioTime = value;
            }
        }
        /// <summary>
        /// 电压子模块小数位数
        /// </summary>
        [IniConventionalAttributes]    
        public string RadioVolt
        {
            get 
            {
                return _radioVolt;
            }
            set 
            {
                _radioVolt = value;
            }
        }
        /// <summary>
        /// 电流子模块小数位数
        /// </summary>
        [IniConventionalAttributes]    
        public string RadioCurr
        {
            get 
            {
                return _radioCurr;
            }
            set 
            {
                _radioCurr = value;
            }
        }
        /// <summary>
        /// 容量子模块小数位数
        /// </summary>
        [IniConventionalAttributes]    
        public string RadioCap
        {
            get 
            {
                return _radioCap;
            }
            set 
            {
                _radioCap = value;
            }
        }
        /// <summary>
        /// 能量子模块小数位数
        /// </summary>
        [IniConventionalAttributes]    
        public string RadioEng
        {
            get 
            {
                return _radioEng;
            }
            set 
            {
                _radioEng = value;
            }
        }
        /// <summary>
        /// 功率子模块小数位数
        /// </summary>
        [IniConventionalAttributes]    
        public string RadioPow
        {
            get 
            {
                return _radioPow;
            }
            set 
            {
                _radioPow = value;
            }
        }
        /// <summary>
        /// 阻抗子模块小数位数
        /// </summary>
        [IniConventionalAttributes]    
        public string RadioIR
        {
            get 
            {
                return _radioIR;
            }
            set 
            {
                _radioIR = value;
            }
        }
        /// <summary>
        /// 温度子模块小数位数
        /// </summary>
        [IniConventionalAttributes]    
        public string RadioTemp
        {
            get 
            {
                return _radioTemp;
            }
            set 
            {
                _radioTemp = value;
            }
        }
        /// <summary>
        /// 重量子模块小数位数
        /// </summary>
        [IniConventionalAttributes]    
        public string RadioWeight
        {
            get 
            {
                return _radioWeight;
            }
            set 
            {
                _radioWeight = value;
            }
        }
        /// <summary>
        /// 频率子模块小数位数
        /// </summary>
        [IniConventionalAttributes]    
        public string RadioF
        {
            get 
            {
                return _radioF;
            }
            set 
            {
                _radioF = value;
            }
        }
        /// <summary>
        /// 功率因素子模块小数位数
        /// </summary>
        [IniConventionalAttributes]    
        public string RadioPa
        {
            get 
            {
                return _radioPa;
            }
            set 
            {
                _radioPa = value;
            }
        }

        /// <summary>
        /// 压力子模块小数位数
        /// </summary>
        [IniConventionalAttributes]    
        public string RadioPress
        {
            get 
            {
                return _radioPress;
            }
            set 
            {
                _radioPress = value;
            }
        }

        /// <summary>
        /// 长度子模块小数位数
        /// </summary>
        [IniConventionalAttributes]    
        public string RadioLength
        {
            get 
            {
                return _radioLength;
            }
            set 
            {
                _radioLength = value;
            }
        }

        /// <summary>
        /// 线密度子模块小数位数
        /// </summary>
        [IniConventionalAttributes]    
        public string RadioCapRate
        {
            get 
            {
                return _radioCapRate;
            }
            set 
            {
                _radioCapRate = value;
            }
        }

        /// <summary>
        /// 面密度子模块小数位数
        /// </summary>
        [IniConventionalAttributes]    
        public string RadioEngRate
        {
            get 
            {
                return _radioEngRate;
            }
            set 
            {
                _radioEngRate = value;
            }
        }

        /// <summary>
        /// 是否自动调节小数位数 0:手动设小数位，1:自动调节小数位数
        /// </summary>
        [IniConventionalAttributes]    
        public Int32 Radio
        {
            get 
            {
                return _radio;
            }
            set 
            {
                _radio = value;
            }
        }

        /// <summary>
        /// 绝对时间显示格式
        /// </summary>
        [IniConventionalAttributes]
        public Int32 AbsTime
        {
            // Like StepEditTime, this is stored and returned as a whole UnitIndex, not as an
            // offset.
            get
            {
                return _absTime;
            }
            set
            {
                _absTime = value;
            }
        }
        #endregion 配置

        /// <summary>
        /// Repairs a Press selection of 0 by setting it to 1, the value the field starts with; no
        /// other setting is touched.
        /// </summary>
        internal void Init()
        {
            if (_press == 0)
            {
                _press = 1;
            }
        }

        /// <summary>
        /// Copies every setting through the public setters into a new instance. The override
        /// strings are immutable, so sharing them keeps the copy independent of later changes to
        /// the source. A setting added to the class must also be added here, or clones fall back to
        /// its field initializer.
        /// </summary>
        public SystemUnit Clone()
        {
            return new SystemUnit()
            {
                Time = this.Time,
                Volt = this.Volt,
                Curr = this.Curr,
                Cap = this.Cap,
                Eng = this.Eng,
                Pow = this.Pow,
                IR = this.IR,
                Temp = this.Temp,
                Weight = this.Weight,
                F = this.F,
                Pa = this.Pa,
                StepEditTime = this._stepEditTime,
                DisplayTime = this._displayTime,
                AbsTime = this._absTime,
                Press = this.Press,
                Length = this.Length,
                CapRate = this.CapRate,
                EngRate = this.EngRate,
                Radio = this.Radio,
                RadioTime = this.RadioTime,
                RadioVolt = this.RadioVolt,
                RadioCurr = this.RadioCurr,
                RadioCap = this.RadioCap,
                RadioEng = this.RadioEng,
                RadioPow = this.RadioPow,
                RadioIR = this.RadioIR,
                RadioTemp = this.RadioTemp,
                RadioWeight = this.RadioWeight,
                RadioF = this.RadioF,
                RadioPa = this.RadioPa,
                RadioPress = this.RadioPress,
                RadioLength = this.RadioLength,
                RadioCapRate = this.RadioCapRate,
                RadioEngRate = this.RadioEngRate,
            };
        }
        /// <summary>
        /// 查询类型返回单位类型
        /// </summary>
        public Unit.UnitIndex GetUnitIndex(Unit.type t)
        {
            // For most quantities the stored selection is an offset added to the numeric value of
            // the type, so a type with value T and selection 2 yields UnitIndex T + 2. SetUnit
            // stores only the low four bits of an index, so any selection it writes lies in 0..15.
            int index = 0;
            switch (t)
            {
                case Unit.type.time:
                    index = (int)t + _time; break;
                case Unit.type.volt:
                    index = (int)t + _volt; break;
                case Unit.type.curr:
                    index = (int)t + _curr; break;
                case Unit.type.cap:
                    index = (int)t + _cap; break;
                case Unit.type.eng:
                    index = (int)t + _eng; break;
                case Unit.type.pow:
                    index = (int)t + _pow; break;
                case Unit.type.ir:
                    index = (int)t + _ir; break;
                case Unit.type.temp:
                    index = (int)t + _temp; break;
                case Unit.type.weight:
                    index = (int)t + _weight; break;
                case Unit.type.F:
                    index = (int)t + _f; break;
                case Unit.type.pa:
                    index = (int)t + _Pa; break;
                case Unit.type.CapRate:
                    index = (int)t + _capRate; break;
                case Unit.type.EngRate:
                    index = (int)t + _engRate; break;
                // StepEditTime, DisplayTime and AbsTime are not offsets: their stored number is
                // cast straight to UnitIndex.
                case Unit.type.stepEditTime:
                    index = _stepEditTime; break;
                case Unit.type.DisplayTime:
                    index = _displayTime; break;
                // The explicit type value here equals (int)t, so Press and length behave like the
                // offset cases above.
                case Unit.type.Press:
                    index = (int)Unit.type.Press + _press; break;
                case Unit.type.length:
                    index = (int)Unit.type.length + _length; break;
                // The remaining types have fixed units, so the configuration never changes their
                // index.
                case Unit.type.Humidity:
                    index = (Int32)Unit.UnitIndex.Humiditypercent; break;
                case Unit.type.Flow:
                    index = (Int32)Unit.UnitIndex.FlowLMin; break;
                case Unit.type.VOC:
                    index = (Int32)Unit.UnitIndex.VOCPPB; break;
                case Unit.type.Bar:
                    index = (Int32)Unit.UnitIndex.Bar; break;
                case Unit.type.Newton:
                    index = (Int32)Unit.UnitIndex.Newton; break;
                case Unit.type.Square:
                    index = (Int32)Unit.UnitIndex.Square; break;
                case Unit.type.Cube:
                    index = (Int32)Unit.UnitIndex.Cube; break;
                case Unit.type.CapRateLength:
                    index = (Int32)Unit.UnitIndex.lg_m; break;
                case Unit.type.CapRateSquare:
                    index = (Int32)Unit.UnitIndex.lg_m2; break;
                case Unit.type.CapRateCube:
                    index = (Int32)Unit.UnitIndex.lg_m3; break;
                case Unit.type.EngRateLength:
                    index = (Int32)Unit.UnitIndex.Whkg_m; break;
                case Unit.type.EngRateSquare:
                    index = (Int32)Unit.UnitIndex.Whkg_m2; break;
                case Unit.type.EngRateCure:
                    index = (Int32)Unit.UnitIndex.Whkg_m3; break;
                case Unit.type.DQDV:
                    index = (Int32)Unit.UnitIndex.DQDV; break;
                case Unit.type.DQMDV:
                    index = (Int32)Unit.UnitIndex.DQMDV; break;
                case Unit.type.Rate:
                    index = (Int32)Unit.UnitIndex.Customize; break;
                case Unit.type.AbsTime:
                    index = _absTime; break;
                case Unit.type.Speed:
                    index = (Int32)Unit.UnitIndex.Speed; break;
            }
            // A type with no case leaves index at 0, so it maps to whatever UnitIndex has the
            // value 0.
            return (Unit.UnitIndex)index;
        }
        /// <summary>
        /// 通过类型获取小数点位数
        /// </summary>
        public int GetRadio(Unit.type t, Single fCurrRange)
        {
            // Humidity and Flow always use two decimals and ignore both the override strings and
            // Unit.GetRadio.
            if (t == Unit.type.Humidity) return 2; else if (t == Unit.type.Flow) return 2;
            // A non-blank override for the type wins; a blank one falls back to Unit.GetRadio for
            // the currently selected unit and the given current range.
            string temp = GetRadioStr(t);
            if (string.IsNullOrWhiteSpace(temp))
            {
                return Unit.GetRadio(this.GetUnitIndex(t), fCurrRange);
            }
            else
            {
                // Int32.TryParse writes 0 on failure, so a non-numeric override yields 0 decimals,
                // not the initial 1.
                Int32 iTemp = 1;
                Int32.TryParse(temp, out iTemp);
                return iTemp;
            }
        }
        /// <summary>
        /// 通过类型获取小数点位数
        /// </summary>
        public int GetRadio(Unit.UnitIndex u, Single fCurrRange)
        {
            // The UnitIndex is mapped back to its type inside GetRadioStr, which already falls
            // back to Unit.GetRadio and returns a number as text; the count is that text parsed.
            string temp = GetRadioStr(u, fCurrRange);
            if (string.IsNullOrWhiteSpace(temp))
            {
                return Unit.GetRadio(u, fCurrRange);
            }
            else
            {
                // As in the type overload, a non-numeric override parses to 0.
                Int32 iTemp = 1;
                Int32.TryParse(temp, out iTemp);
                return iTemp;
            }
        }

        /// <summary>
        /// 通过类型获取小数点位数
        /// </summary>
        public string GetRadioStr(Unit.type t)
        {
            // An empty result means no override is set for the type; any type without a case below
            // returns empty.
            string strRatio = string.Empty;
            switch (t)
            {
                case Unit.type.time:
                    strRatio = _radioTime; break;
                case Unit.type.volt:
                    strRatio = _radioVolt; break;
                case Unit.type.curr:
                    strRatio = _radioCurr; break;
                case Unit.type.cap:
                    strRatio = _radioCap; break;
                case Unit.type.eng:
                    strRatio = _radioEng; break;
                case Unit.type.pow:
                    strRatio = _radioPow; break;
                case Unit.type.ir:
                    strRatio = _radioIR; break;
                case Unit.type.temp:
                    strRatio = _radioTemp; break;
                case Unit.type.weight:
                    strRatio = _radioWeight; break;
                case Unit.type.F:
                    strRatio = _radioF; break;
                case Unit.type.pa:
                    strRatio = _radioPa; break;
                case Unit.type.length:
                    strRatio = _radioLength; break;
                // The four capacity-rate types share the single CapRate override.
                case Unit.type.CapRate:
                case Unit.type.CapRateLength:
                case Unit.type.CapRateSquare:
                case Unit.type.CapRateCube:
                    strRatio = _radioCapRate; break;
                // Likewise, the four energy-rate types share the EngRate override.
                case Unit.type.EngRate:
                case Unit.type.EngRateLength:
                case Unit.type.EngRateSquare:
                case Unit.type.EngRateCure:
                    strRatio = _radioEngRate; break;
            }

            return strRatio;
        }
        /// <summary>
        /// 通过类型获取小数点位数
        /// </summary>
        public string GetRadioStr(Unit.UnitIndex u, Single fCurrRange)
        {
            // The unit is mapped back to its quantity type to look up the override. When none is
            // set, the automatic count for this unit and range is returned as text, so the result
            // is never blank.
            Unit.type t = Unit.GetUnitType(u);
            string temp = this.GetRadioStr(t);

            if (string.IsNullOrWhiteSpace(temp))
            {
                return Unit.GetRadio(u, fCurrRange).ToString();
            }
            else
            {
                return temp;
            }
        }

        /// <summary>
        /// 根据类型返回单位字符
        /// </summary>
        public string GetUnitStr(Unit.type t)
        {
            // Humidity and Flow have fixed labels here; every other type gets the label of its
            // configured unit from Unit.GetUnit.
            if (t == Unit.type.Humidity) return "%"; else if (t == Unit.type.Flow) return "L/min";

            return Unit.GetUnit(GetUnitIndex(t));
        }
        /// <summary>
        /// 通过类型设置相关的单位类型
        /// </summary>
        public void SetUnit(Unit.UnitIndex u)
        {
            // Unit.GetUnitType picks which setting to write, and only the low four bits of the
            // index are kept, e.g. an index of 0x23 stores 3. Units whose type has no case are
            // ignored and change nothing.
            switch (Unit.GetUnitType(u))
            {
                case Unit.type.time:
                    this.Time = (Int32)u & 0x0F; break;
                case Unit.type.volt:
                    this.Volt = (Int32)u & 0x0F; break;
                case Unit.type.curr:
                    this.Curr = (Int32)u & 0x0F; break;
                case Unit.type.cap:
                    this.Cap = (Int32)u & 0x0F; break;
                case Unit.type.eng:
                    this.Eng = (Int32)u & 0x0F; break;
                case Unit.type.pow:
                    this.Pow = (Int32)u & 0x0F; break;
                case Unit.type.ir:
                    this.IR = (Int32)u & 0x0F; break;
                case Unit.type.temp:
                    this.Temp = (Int32)u & 0x0F; break;
                case Unit.type.weight:
                    this.Weight = (Int32)u & 0x0F; break;
                case Unit.type.F:
                    this.F = (Int32)u & 0x0F; break;
                case Unit.type.pa:
                    this.Pa = (Int32)u & 0x0F; break;
                case Unit.type.length:
                    this.Length = (Int32)u & 0x0F; break;
                case Unit.type.CapRate:
                    this.CapRate = (Int32)u & 0x0F; break;
                case Unit.type.EngRate:
                    this.EngRate = (Int32)u & 0x0F; break;
            }
        }
        /// <summary>
        /// 基本单位转显示数据 
        /// </summary>
        public Double ToDisplayValue(Double dValue, Unit.type t)
        {
            // Humidity and Flow are divided by 100, e.g. 4550 displays as 45.5, without consulting
            // any unit.
            if (t == Unit.type.Humidity)
            {
                return dValue / 100;
            }
            else if (t == Unit.type.Flow)
            {
                return dValue / 100;
            }
            Unit.UnitIndex index = GetUnitIndex(t);
            // Fahrenheit is derived from the Celsius display value: if the oC scale were 1, a base
            // value of 100 gives 100 * 1.8 + 32 = 212.
            if (index == Unit.UnitIndex.oF)
            {
                return ToDisplayValue(dValue, Unit.UnitIndex.oC) * 1.8 + 32;
            }
            else
            {
                // Other units divide by the unit's scale, e.g. with a scale of 1000 a base value
                // of 3600 displays as 3.6.
                Double scale = Unit.GetScale(index);
                return dValue / scale;
            }
        }
        /// <summary>
        /// 基本单位转显示数据 
        /// </summary>
        public Double ToDisplayValue(Single fValue, Unit.type t)
        {
            // Going through the float's text gives the double the float's short decimal form, so
            // 0.1f becomes 0.1 rather than the nearest double to the float's binary value.
            return ToDisplayValue(Double.Parse(fValue.ToString()), t);
        }
        /// <summary>
        /// 基本单位转显示数据 
        /// </summary>
        public Double ToDisplayValue(string strValue, Unit.type t)
        {
            // Text that does not parse is converted as 0.
            Double temp = 0;
            Double.TryParse(strValue, out temp);

            return ToDisplayValue(temp, t);
        }
        /// <summary>
        /// 基本单位转显示数据 
        /// </summary>
        public static Double ToDisplayValue(string strValue, Unit.UnitIndex t)
        {
            // Text that does not parse is converted as 0 in the given unit.
            Double temp = 0;
            Double.TryParse(strValue, out temp);

            return ToDisplayValue(temp, t);
        }
        /// <summary>
        /// 基本单位转显示数据
        /// </summary>
        public static Double ToDisplayValue(Double dValue, Unit.UnitIndex unitIndex)
        {
            // Same Fahrenheit and scale rules as the instance overload, but there are no Humidity
            // or Flow special cases, since only a unit is known here.
            if (unitIndex == Unit.UnitIndex.oF)
            {
                return ToDisplayValue(dValue, Unit.UnitIndex.oC) * 1.8 + 32;
            }
            else
            {
                Double scale = Unit.GetScale(unitIndex);
                return dValue / scale;
            }
        }
        /// <summary>
        /// 基本单位转显示数据
        /// </summary>
        public static Double ToDisplayValue(Single fValue, Unit.UnitIndex unitIndex)
        {
            return ToDisplayValue(BTS.ToDouble(fValue), unitIndex);
        }

        /// <summary>
        /// 基本单位转显示数据 
        /// </summary>
        public string ToDisplayValueStr(string strValue, Unit.type t, Single fCurrRange, bool bTrim = true, Int32 nRadio = 0)
        {
            double dTemp = 0;
            // Non-numeric text returns an empty string instead of a formatted number.
            if (!Double.TryParse(strValue, out dTemp)) return string.Empty;
            return ToDisplayValueStr(dTemp, t, fCurrRange, bTrim, nRadio);
        }
        /// <summary>
        /// 基本单位转显示数据 
        /// </summary>
        public string ToDisplayValueStr(Single fValue, Unit.type t, Single fCurrRange = 0, bool bTrim = true, Int32 nRadio = 0)
        {
            // The float is widened through its text, as in ToDisplayValue, before formatting.
            double tempDouble = Double.Parse(fValue.ToString());
            return ToDisplayValueStr(tempDouble, t, fCurrRange, bTrim, nRadio);
        }

        /// <summary>
        /// 自动小数点基本值换算成显示值
        /// </summary>
        public string ToDisplayValueStr(double dValue, Unit.type t, Single fCurrRange = 0, bool bTrim = true, Int32 nRadio = 0)
        {
            // The clock units skip scaling and decimals: the base value is formatted as a clock
            // string, with milliseconds only for hhmmssms.
            Unit.UnitIndex u = GetUnitIndex(t);
            if (u == Unit.UnitIndex.hhmmss)
            {
                return SetTimeDispaly(dValue, false);
            }
            else if (u == Unit.UnitIndex.hhmmssms)
            {
                return SetTimeDispaly(dValue, true);
            }

            // An nRadio of 0 means choose automatically: two for Humidity and Flow, otherwise the
            // override or the Unit.GetRadio count for the selected unit, via GetRadio(UnitIndex).
            if (nRadio == 0)
            {
                if (t == Unit.type.Humidity)
                {
                    nRadio = 2;
                }
                else if (t == Unit.type.Flow)
                {
                    nRadio = 2;
                }
                else
                {
                    nRadio = this.GetRadio(u, fCurrRange); //获取小数位数
                }
            }
            double displayValue = ToDisplayValue(dValue, t);
            // "f" plus the count gives fixed-point text in the current culture, e.g. 3.14 with
            // four decimals becomes "3.1400".
            string strFormat = "f" + nRadio.ToString();
            string newValue = displayValue.ToString(strFormat);

            // Trimming removes trailing zeros and then a dangling separator, so "3.1400" becomes
            // "3.14" and "5.000" (or "5,000" in a comma culture) becomes "5". With zero decimals
            // no trimming happens, so "500" keeps its zeros.
            if ((nRadio != 0) & bTrim)
            {
                return newValue.TrimEnd('0').TrimEnd('.').TrimEnd(',');
            }
            else
            {
                return newValue;
            }
        }
        /// <summary>
        /// 基本单位时转显示 
        /// </summary>
        public string ToAbsTimeStr(DateTime dt, Unit.type t)
        {
            // Only the configured unit of the type matters here; the formatting is done by the
            // static overload.
            Unit.UnitIndex u = GetUnitIndex(t);

            return ToAbsTimeStr(dt, u);
        }
        /// <summary>
        /// 绝对基本单位时转显示 
        /// </summary>
        public static string ToAbsTimeStr(DateTime dt, Unit.UnitIndex u)
        {
            // hhmmssms prints milliseconds; any other unit prints whole seconds on a 24-hour
            // clock.
            if (u == Unit.UnitIndex.hhmmssms)
            {
                return dt.ToString("yyyy-MM-dd HH:mm:ss.fff");
            }
            else
            {
                return dt.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }
        /// <summary>
        /// 基本单位转显示数据 
        /// </summary>
        public static string ToDisplayValueStr(string strValue, Unit.UnitIndex u, Single fCurrRange = 0, bool bTrim = true, Int32 decimals = 0)
        {
            double dTemp = 0;
            // Non-numeric text returns an empty string.
            if (!Double.TryParse(strValue, out dTemp)) return string.Empty;
            return ToDisplayValueStr(dTemp, u, fCurrRange, bTrim, decimals);
        }
        /// <summary>
        /// 基本单位转显示数据 
        /// </summary>
        public static string ToDisplayValueStr(Single fValue, Unit.UnitIndex u, Single fCurrRange = 0, bool bTrim = true, Int32 decimals = 0)
        {
            // The float is widened through its text before formatting.
            double tempDouble = Double.Parse(fValue.ToString());
            return ToDisplayValueStr(tempDouble, u, fCurrRange, bTrim, decimals);
        }
        /// <summary>
        /// 基本单位转显示数据 
        /// </summary>
        public static string ToDisplayValueStr(double dValue, Unit.UnitIndex u, Single fCurrRange = 0, bool bTrim = true, Int32 nRadio = 0)
        {
            // As in the instance overload, clock units bypass scaling and decimal handling.
            if (u == Unit.UnitIndex.hhmmss)
            {
                return SetTimeDispaly(dValue, false);
            }
            else if (u == Unit.UnitIndex.hhmmssms)
            {
                return SetTimeDispaly(dValue, true);
            }
            double displayValue = ToDisplayValue(dValue, u);
            // Unlike the instance overload, decimals come only from Unit.GetRadio, never from
            // override strings. A negative nRadio formats with the plain "f" specifier, which uses
            // the culture's default number of decimals, and that text is then trimmed.
            if (nRadio >= 0)
            {
                if (nRadio == 0)
                {
                    // 0 means the automatic count for this unit and range.
                    nRadio = Unit.GetRadio(u, fCurrRange);   //获取小数位数
                }
                string strFormat = "f" + nRadio.ToString();
                string newValue = displayValue.ToString(strFormat);

                if ((nRadio != 0) & bTrim)
                {
                    return newValue.TrimEnd('0').TrimEnd('.').TrimEnd(',');
                }
                else
                {
                    return newValue;
                }
            }
            else
            {
                string newValue = displayValue.ToString("f");
                if (bTrim)
                {
                    return newValue.TrimEnd('0').TrimEnd('.').TrimEnd(',');
                }
                else
                {
                    return newValue;
                }
            }
        }

        /// <summary>
        /// 基本单位转显示数据
        /// </summary>
        public Double ToDisplayTime(Double dValue)
        {
            return ToDisplayValue(dValue, Unit.type.time);
        }
        /// <summary>
        /// 基本单位转显示数据
        /// </summary>
        public string ToDisplayTimeStr(string strValue, bool bTrim = true)
        {
            // Time passes a range of 0, so its automatic decimals never depend on a current range.
            return ToDisplayValueStr(strValue, Unit.type.time, 0, bTrim);
        }
        /// <summary>
        /// 基本单位转显示数据
        /// </summary>
        public Double ToDisplayVolt(Double dValue)
        {
            return ToDisplayValue(dValue, Unit.type.volt);
        }
        /// <summary>
        /// 基本单位转显示数据
        /// </summary>
        public string ToDisplayVoltStr(string strValue, bool bTrim = true)
        {
            return ToDisplayValueStr(strValue, Unit.type.volt, 0, bTrim);
        }
        /// <summary>
        /// 基本单位转显示数据
        /// </summary>
        public string ToDisplayVoltStr(double dValue, bool bTrim = true)
        {
            return ToDisplayValueStr(dValue, Unit.type.volt, 0, bTrim);
        }
        /// <summary>
        /// 基本单位转显示数据
        /// </summary>
        public Double ToDisplayCurr(Double dValue)
        {
            return ToDisplayValue(dValue, Unit.type.curr);
        }
        /// <summary>
        /// 基本单位转显示数据
        /// </summary>
        public string ToDisplayCurrStr(string strValue, Single fCurrRange, bool bTrim = true)
        {
            // The caller's current range is passed through because Unit.GetRadio receives it when
            // choosing automatic decimals; the capacity, energy and power helpers do the same.
            return ToDisplayValueStr(strValue, Unit.type.curr, fCurrRange, bTrim);
        }
        /// <summary>
        /// 基本单位转显示数据
        /// </summary>
        public Double ToDisplayCap(Double dValue)
        {
            return ToDisplayValue(dValue, Unit.type.cap);
        }
        /// <summary>
        /// 基本单位转显示数据
        /// </summary> 
        public string ToDisplayCapStr(string strValue, Single fCurrRange, bool bTrim = true)
        {
            return ToDisplayValueStr(strValue, Unit.type.cap, fCurrRange, bTrim);
        }
        /// <summary>
        /// 基本单位转显示数据
        /// </summary>
        public Double ToDisplayEng(Double dValue)
        {
            return ToDisplayValue(dValue, Unit.type.eng);
        }
        /// <summary>
        /// 基本单位转显示数据
        /// </summary>
        public string ToDisplayEngStr(string strValue, Single fCurrRange, bool bTrim = true)
        {
            return ToDisplayValueStr(strValue, Unit.type.eng, fCurrRange, bTrim);
        }
        /// <summary>
        /// 基本单位转显示数据
        /// </summary>
        public String ToDisplayCapRateStr(Double dValue, Single fCurrRange, bool bTrim = true, Int32 nRadio = 0)
        {
            // The base capacity is divided by the capacity scale and multiplied by the weight
            // scale, e.g. with scales 1000 and 1, 5000 becomes 5. There is no clock or Humidity
            // handling on this path.
            dValue = dValue / Unit.GetScale(this.GetUnitIndex(Unit.type.cap)) * Unit.GetScale(this.GetUnitIndex(Unit.type.weight));
            if (nRadio == 0)
            {
                // Decimals follow the capacity unit's override or automatic count, not the CapRate
                // override.
                nRadio = this.GetRadio(this.GetUnitIndex(Unit.type.cap), fCurrRange);   //获取小数位数
            }
            string strFormat = "f" + nRadio.ToString();
            string newValue = dValue.ToString(strFormat);

            // Same trimming rule as ToDisplayValueStr: zeros are trimmed only when decimals are
            // shown.
            if ((nRadio != 0) & bTrim)
            {
                return newValue.TrimEnd('0').TrimEnd('.').TrimEnd(',');
            }
            else
            {
                return newValue;
            }
        }

        /// <summary>
        /// 基本单位转显示数据
        /// </summary>
        public Double ToDisplayPow(Double dValue)
        {
            return ToDisplayValue(dValue, Unit.type.pow);
        }
        /// <summary>
        /// 基本单位转显示数据
        /// </summary>
        public string ToDisplayPowStr(string strValue, Single fCurrRange, bool bTrim = true)
        {
            return ToDisplayValueStr(strValue, Unit.type.pow, fCurrRange, bTrim);
        }
        /// <summary>
        /// 基本单位转显示数据
        /// </summary>
        public Double ToDisplayTemp(Double dValue)
        {
            return ToDisplayValue(dValue, Unit.type.temp);
        }
        /// <summary>
        /// 基本单位转显示数据
        /// </summary>
        public string ToDisplayTempStr(string strValue, bool bTrim = true)
        {
            return ToDisplayValueStr(strValue, Unit.type.temp, 0, bTrim);
        }


        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        /// <param name="dValue">显示值</param>
        /// <param name="t">类型</param>
        public Double ToBaseValue(Double dValue, Unit.type t)
        {
            // Inverse of ToDisplayValue: Humidity and Flow multiply by 100, so 45.5 is stored as
            // 4550.
            if (t == Unit.type.Humidity)
            {
                return dValue * 100;
            }
            else if (t == Unit.type.Flow)
            {
                return dValue * 100;
            }
            Unit.UnitIndex index = GetUnitIndex(t);
            // Fahrenheit is first converted to Celsius, e.g. 212 gives (212 - 32) / 1.8 = 100, and
            // then scaled as oC.
            if (index == Unit.UnitIndex.oF)
            {
                return ToBaseValue((dValue - 32d) / 1.8, Unit.UnitIndex.oC);
            }
            else
            {
                // Other units multiply by the scale, e.g. with a scale of 1000, 3.6 becomes 3600.
                Double scale = Unit.GetScale(index);
                return dValue * scale;
            }
        }
        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        public Double ToBaseValue(Single fValue, Unit.type t)
        {
            // The float is widened through its text so its short decimal form is scaled.
            return ToBaseValue(Double.Parse(fValue.ToString()), t);
        }
        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        public Double ToBaseValue(string strValue, Unit.type t)
        {
            Double dTemp = 0;
            // For the two time display types, text accepted by ValueValidate.IsTime is parsed as a
            // clock string and returned without scaling. Anything else is read as a number and
            // scaled by the selected unit, and unparsable text becomes 0.
            if ((t == Unit.type.DisplayTime) || (t == Unit.type.stepEditTime))
            {
                if (ValueValidate.IsTime(strValue, GetUnitIndex(t)))
                {
                    return GetTimeFromDispaly(strValue, GetUnitIndex(t));
                }
                else
                {
                    Double.TryParse(strValue, out dTemp);
                }
            }
            else
            {
                Double.TryParse(strValue, out dTemp);
            }

            return ToBaseValue(dTemp, t);
        }
        /// <summary>
        /// 显示值转基本单位 
        /// </summary>
        public static Double ToBaseValue(Double dValue, Unit.UnitIndex u)
        {
            // No Humidity or Flow cases here, since only a unit is known.
            if (u == Unit.UnitIndex.oF)
            {
                return ToBaseValue((dValue - 32d) / 1.8, Unit.UnitIndex.oC);
            }
            else
            {
                Double scale = Unit.GetScale(u);
                return dValue * scale;
            }            
        }        
        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        public static Double ToBaseValue(Double dValue, ChlType.type type)
        {
            // The unit is the default that Unit.GetPlusDefaultIndex gives for the channel type's
            // unit type, not any configured selection.
            Unit.UnitIndex u = Unit.GetPlusDefaultIndex(ChlType.UnitType(type));

            if (u == Unit.UnitIndex.oF)
            {
                return ToBaseValue((dValue - 32d) / 1.8, Unit.UnitIndex.oC);
            }
            else
            {
                Double scale = Unit.GetScale(u);
                return dValue * scale;
            }
        }
        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        public static Double ToBaseValue(Single fValue, Unit.UnitIndex u)
        {
            return ToBaseValue(Double.Parse(fValue.ToString()), u);
        }        
        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        public static Double ToBaseValue(string strValue, Unit.UnitIndex u)
        {
            Double dTemp = 0;           
            
            // Unparsable text converts as 0.
            Double.TryParse(strValue, out dTemp);

            return ToBaseValue(dTemp, u);
        }
        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        public string ToBaseValueStr(string strValue, Unit.type t)
        {
            // Blank input gives an empty string. Time display types always go through
            // GetTimeFromDispaly, which returns 0 for text that ValueValidate.IsTime rejects,
            // while other types return empty when the text is not numeric.
            if (string.IsNullOrWhiteSpace(strValue)) return string.Empty;
            Double dTemp = 0;

            if ((t == Unit.type.DisplayTime) || (t == Unit.type.stepEditTime))
            {
                return GetTimeFromDispaly(strValue, GetUnitIndex(t)).ToString();
            }
            else
            {
                if (!Double.TryParse(strValue, out dTemp)) return string.Empty;
                Double dbase = ToBaseValue(dTemp, t);
                // The result is written with Double.ToString in the current culture, so it reads
                // back with the same culture's parsing.
                return dbase.ToString();
            }
        }
        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        public static string ToBaseValueStr(string strValue, Unit.UnitIndex u)
        {
            Double dTemp = 0;

            // Clock units parse the text as a time. Blank input is not checked first here, so a
            // null string with a clock unit reaches GetTimeFromDispaly, whose IndexOf call throws.
            if ((u == Unit.UnitIndex.hhmmss) || (u == Unit.UnitIndex.hhmmssms))    //时间
            {
                return GetTimeFromDispaly(strValue, u).ToString();
            }
            else
            {
                if (!Double.TryParse(strValue, out dTemp)) return string.Empty;
                Double dbase = ToBaseValue(dTemp, u);
                return dbase.ToString();
            }
        }
        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        public string ToBaseValueStr(Double dValue, Unit.type t)
        {
            if ((t == Unit.type.DisplayTime) || (t == Unit.type.stepEditTime))
            {
                // The number is turned back into text so GetTimeFromDispaly can parse it. A plain
                // number like 1.5 splits into two parts and takes the numeric branch, giving 1500
                // for hhmmss if ValueValidate.IsTime accepts it.
                return GetTimeFromDispaly(dValue.ToString(), GetUnitIndex(t)).ToString();
            }
            else
            {
                Double dbase = ToBaseValue(dValue, t);
                return dbase.ToString();
            }
        }
        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        public static string ToBaseValueStr(Double dValue, Unit.UnitIndex u)
        {
            if ((u == Unit.UnitIndex.hhmmss) || (u == Unit.UnitIndex.hhmmssms))    //时间
            {
                // Same round trip through text as the instance overload.
                return GetTimeFromDispaly(dValue.ToString(), u).ToString();
            }
            else
            {
                return ToBaseValue(dValue, u).ToString();
            }
        }
        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        public Double ToBaseTime(Double dValue)
        {
            return ToBaseValue(dValue, Unit.type.time);
        }
        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        public string ToBaseTimeStr(string strValue)
        {
            // The time quantity takes the numeric path in ToBaseValueStr, since only DisplayTime
            // and stepEditTime are treated as clock text there.
            return ToBaseValueStr(strValue, Unit.type.time);
        }
        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        public Double ToBaseVolt(Double dValue)
        {
            return ToBaseValue(dValue, Unit.type.volt);
        }
        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        public string ToBaseVoltStr(string strValue)
        {
            return ToBaseValueStr(strValue, Unit.type.volt);
        }
        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        public Double ToBaseCurr(Double dValue)
        {
            return ToBaseValue(dValue, Unit.type.curr);
        }
        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        public string ToBaseCurrStr(string strValue)
        {
            return ToBaseValueStr(strValue, Unit.type.curr);
        }
        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        public Double ToBaseCap(Double dValue)
        {
            return ToBaseValue(dValue, Unit.type.cap);
        }
        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        public string ToBaseCapStr(string strValue)
        {
            return ToBaseValueStr(strValue, Unit.type.cap);
        }
        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        public Double ToBaseEng(Double dValue)
        {
            return ToBaseValue(dValue, Unit.type.eng);
        }
        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        public string ToBaseEngStr(string strValue)
        {
            return ToBaseValueStr(strValue, Unit.type.eng);
        }
        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        public Double ToBasePow(Double dValue)
        {
            return ToBaseValue(dValue, Unit.type.pow);
        }
        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        public string ToBasePowStr(string strValue)
        {
            return ToBaseValueStr(strValue, Unit.type.pow);
        }
        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        public Double ToBaseTemp(Double dValue)
        {
            return ToBaseValue(dValue, Unit.type.temp);
        }
        /// <summary>
        /// 显示数据转基本单位 
        /// </summary>
        public string ToBaseTempStr(string strValue)
        {
            return ToBaseValueStr(strValue, Unit.type.temp);
        }

        /// <summary>
        /// 设置时间显示格式
        /// </summary>
        public static string SetTimeDispaly(double timeValue, bool bShowMs = true, bool bShowS = true)
        {
            // The value is truncated toward zero and treated as milliseconds; the sign is handled
            // separately and restored as a leading '-'.
            Int64 value = (Int64)timeValue;
            bool isNegative = false;
            if (value < 0)
            {
                isNegative = true;
                // Math.Abs throws OverflowException only for Int64.MinValue; the catch logs it and
                // the value stays negative.
                try
                {
                    value = Math.Abs(value);
                }
                catch (Exception ex)
                {
                    LogFile.LogErr(ex.ToString());
                }
            }
            // Example: 3723456 gives ms 456, then 3723 s leaves sec 3, 62 min leaves min 2, and
            // hour 1, so the result is "01:02:03.456". Hours are not wrapped at 24, and "D2" only
            // sets a minimum width, so 100 hours prints as "100".
            UInt16 ms = (UInt16)(value % 1000);
            value = value / 1000;
            byte sec = (byte)(value % 60);
            value /= 60;
            byte min = (byte)(value % 60);
            Int64 hour = value / 60;
            string ret;
            // bShowMs takes precedence over bShowS, and only with both false is the text cut to
            // hours and minutes. Dropped parts are discarded, not rounded.
            if (bShowMs)
            {
                ret = hour.ToString("D2") + ":" + min.ToString("D2") + ":" + sec.ToString("D2") + "." + ms.ToString("D3");
            }
            else if (bShowS)
            {
                ret = hour.ToString("D2") + ":" + min.ToString("D2") + ":" + sec.ToString("D2");
            }
            else
            {
                ret = hour.ToString("D2") + ":" + min.ToString("D2");
            }
            if (isNegative) ret = "-" + ret;
            return ret;
        }
        /// <summary>
        /// 设置时间显示格式
        /// </summary>
        public static string SetTimeDispaly(string timeValue, bool bShowMs = true, bool bShowS = true)
        {
            // Blank input gives an empty string. Int64.TryParse rejects a decimal point or
            // exponent, so "1.5" formats as 0, i.e. "00:00:00.000".
            if (string.IsNullOrWhiteSpace(timeValue)) return String.Empty;
            Int64 value = 0;
            Int64.TryParse(timeValue, out value);

            // The Int64 converts implicitly to double, so this calls the numeric overload.
            return SetTimeDispaly(value, bShowMs, bShowS);
        }

        /// <summary>
        /// 显示时间换算基本值
        /// </summary>
        public static Int64 GetTimeFromDispaly(string str, Unit.UnitIndex u)
        {
            // str must not be null, since IndexOf is called on it. Only a '-' in the very first
            // position is treated as a sign; it is removed here and applied to the final result.
            Int64 ret = 0;
            bool isNegative = false;

            if(str.IndexOf('-')==0)
            {
                isNegative = true;
                str = str.Substring(1);
            }

            // Text that ValueValidate.IsTime rejects for this unit returns 0.
            if (ValueValidate.IsTime(str, u))
            {
                // All whitespace is removed before splitting on ':' and '.', so "01 : 02 : 03"
                // reads like "01:02:03".
                str = _regex.Replace(str, "");
                string[] strs = str.Split(new char[] { ':', '.' });

                // Four parts are read as hours, minutes, seconds and a fractional part.
                if (strs.Length == 4)
                {
                    Int64 hour = 0, min = 0, sec = 0, ms = 0;
                    // Parts that fail Int64.TryParse count as 0.
                    Int64.TryParse(strs[0], out hour);
                    Int64.TryParse(strs[1], out min);
                    Int64.TryParse(strs[2], out sec);
                    Int64.TryParse(strs[3].PadRight(3, '0'), out ms);

                    // e.g. "01:02:03.456" gives ((1*60+2)*60+3)*1000+456 = 3723456 ms. The ms part
                    // is padded to three digits first, so ".5" adds 500 ms.
                    ret = ((hour * 60 + min) * 60 + sec) * 1000 + ms;
                }
                else if (strs.Length == 3)
                {
                    Int64 hour = 0, min = 0, sec = 0;
                    Int64.TryParse(strs[0], out hour);
                    Int64.TryParse(strs[1], out min);
                    Int64.TryParse(strs[2], out sec);

                    // Three parts are hours, minutes and seconds with no milliseconds, e.g.
                    // "00:01:30" gives 90000.
                    ret = ((hour * 60 + min) * 60 + sec) * 1000;
                }
                else
                {
                    // Any other part count, including a decimal number such as "1.5" that splits
                    // in two, is read as one number. It counts as seconds for hhmmss (1.5 gives
                    // 1500), is already milliseconds for hhmmssms, and is multiplied by the unit's
                    // scale otherwise.
                    Double t = 0;
                    Double.TryParse(str, out t);
                    if (u == Unit.UnitIndex.hhmmss)
                    {
                        ret = BTS.ToInt64(t * 1000);
                    }
                    else if(u == Unit.UnitIndex.hhmmssms)
                    {
                        ret = BTS.ToInt64(t);
                    }
                    else
                    {
                        Double scale = Unit.GetScale(u);
                        ret = BTS.ToInt64(t * scale);
                    }
                }
            }

            // The sign removed at the start is reapplied here, so "-00:00:01" gives -1000.
            if (isNegative) ret *= -1;
            return ret;
        }

        #region 获取量程
        /// <summary>
        /// 获取Zwj量程标号
        /// </summary>
        public static Int32 GetGarvimexCurrRange(double nCurrRanee_mA)
        {
            // Ranges below 1 become a non-positive number: the value times 10^9, truncated, with
            // the sign forced negative, e.g. 0.5 gives -500000000 and 0 gives 0. Ranges of 1 and
            // above are truncated, so 200.7 gives 200.
            if (nCurrRanee_mA < 1)
            {
                return -Math.Abs((Int32)(nCurrRanee_mA * 1000000000));
            }
            else
            {
                return (Int32)nCurrRanee_mA;
            }
        }
        #endregion 获取量程

        #region 默认值设置
        /// <summary>
        /// 按电流单位获取默认单位配置
        /// </summary>
        public static SystemUnit GetDefUnit(Unit.UnitIndex unitIndex)
        {
            // The preset depends on the current unit passed in; any unit other than A, mA or uA
            // returns null, so callers must check for it.
            SystemUnit defUnit = new SystemUnit();

            // These numbers are selections in the offset form that GetUnitIndex adds to each type
            // value.
            if (unitIndex == Unit.UnitIndex.A)
            {
                defUnit.Curr = 2;
                defUnit.Cap = 2;
                defUnit.Eng = 2;
                defUnit.Pow = 3;
                defUnit.IR = 4;
                defUnit.F = 1;
            }
            else if (unitIndex == Unit.UnitIndex.mA)
            {
                defUnit.Curr = 3;
                defUnit.Cap = 3;
                defUnit.Eng = 3;
                defUnit.Pow = 4;
                defUnit.IR = 3;
                defUnit.F = 2;
            }
            else if (unitIndex == Unit.UnitIndex.uA)
            {
                defUnit.Curr = 4;
                defUnit.Cap = 4;
                defUnit.Eng = 4;
                defUnit.Pow = 4;
                defUnit.IR = 2;
                defUnit.F = 3;
            }
            else return null;

            // These values are shared by all three presets. Settings not assigned here keep their
            // field initializers, so StepEditTime becomes 8 instead of the field's 9, while
            // Weight, Length, Press and the override strings stay at their defaults.
            defUnit.Volt = 2;
            defUnit.Time = 3;
            defUnit.StepEditTime = 8;
            defUnit.DisplayTime = 8;
            defUnit.Temp = 1;

            return defUnit;
        }
        #endregion 默认值设置

        /// <summary>
        /// Default selections: most of these are offsets added in GetUnitIndex, while
        /// _stepEditTime, _displayTime and _absTime hold whole UnitIndex values.
        /// </summary>
        private Int32 _time = 3;
        private Int32 _volt = 2;
        private Int32 _curr = 2;
        private Int32 _cap = 2;
        private Int32 _eng = 2;
        private Int32 _pow = 3;
        private Int32 _ir = 4;
        private Int32 _temp = 1;
        private Int32 _weight = 3;
        private Int32 _f = 1;
        private Int32 _Pa = 2;
        private Int32 _length = 3;
        private Int32 _stepEditTime = 9;
        private Int32 _displayTime = 8;
        private Int32 _absTime = 8;
        private Int32 _press = 1;
        private Int32 _capRate = 1;
        private Int32 _engRate = 1;
        private Int32 _radio = -1;
        /// <summary>
        /// Empty override strings mean decimals come from Unit.GetRadio for the selected unit and
        /// range.
        /// </summary>
        private string _radioTime = string.Empty;
        private string _radioVolt = string.Empty;
        private string _radioCurr = string.Empty;
        private string _radioCap = string.Empty;
        private string _radioEng = string.Empty;
        private string _radioPow = string.Empty;
        private string _radioIR = string.Empty;
        private string _radioTemp = string.Empty;
        private string _radioWeight = string.Empty;
        private string _radioF = string.Empty;
        private string _radioPa = string.Empty;
        private string _radioPress = string.Empty;
        private string _radioLength = string.Empty;
        private string _radioCapRate = string.Empty;
        private string _radioEngRate = string.Empty;

        /// <summary>
        /// Matches any single whitespace character; GetTimeFromDispaly uses it to strip all
        /// whitespace. Being static, it is built once and shared by all instances.
        /// </summary>
        private static Regex _regex = new Regex("\\s");
    }
}
