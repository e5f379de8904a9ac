/*
 * Carries up to five optional environment readings (temperature, flow, pressure, air pressure and
 * bar) as strings, where a blank string means not set, plus a source tag. Text and GetUnit map
 * each Type to a resource label and a Unit.type. ToString uses GetUnit with a SystemUnit to print
 * every set value with its unit. Encode and Decode share one binary layout: a 32-bit flag word
 * whose low five bits mark which readings follow as floats, in the fixed order Temp, Flow, Press,
 * AirPress, Bar. The top two bits of that word carry the source tag.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    #region EnvironmentParam 环境变量
    [Serializable]
    public class EnvironmentParam
    {
        //自定义环境变量
        public enum Type
        {
            /// <summary>
            /// Temp through Bar take the values 0 to 4, so count equals 5.
            /// </summary>
            Temp,
            Flow,
            Press,
            AirPress,
            Bar,

            /// <summary>
            /// count marks the end of the real parameters; SmbusCnd and GarravexCnd are pinned to 30 and
            /// 31 so they stay outside that range.
            /// </summary>
            count,
            SmbusCnd = 30, //某些参数数据类型属兼容smbus环境变量
            GarravexCnd = 31,
        }
        /// <summary>
        /// Decode sets this from the flag word's high bits, and Encode writes it back into them.
        /// </summary>
        private BmsTriggerSendSignal.SrcType _editSrc;
        public BmsTriggerSendSignal.SrcType EditSrc
        {
            get { return _editSrc; }
            set { _editSrc = value; }
        }
        
        /// <summary>
        /// Types with no display text, such as count, SmbusCnd and GarravexCnd, return an empty string.
        /// </summary>
        public static string Text(Type t)
        {
            string name = string.Empty;
            switch (t)
            {
                case Type.Temp:
                    name = Common.Resource.Resource.temp;
                    break;
                case Type.Flow:
                    name = Common.Resource.Resource.flow;
                    break;
                case Type.Press:
                    name = Common.Resource.Resource.press;
                    break;
                case Type.AirPress:
                    name = Common.Resource.Resource.airPressure;
                    break;
                case Type.Bar:
                    name = Common.Resource.Resource.PressureBar;
                    break;
                default:
                    break;
            }
            return name;
        }

        /// <summary>
        /// AirPress maps to Unit.type.pa, not Press. The count, SmbusCnd and GarravexCnd members,
        /// and any other value, give Unit.type.undefine.
        /// </summary>
        public static Unit.type GetUnit(Type t)
        {
            Unit.type type = Unit.type.undefine;
            switch (t)
            {
                case Type.Temp:
                    type = Unit.type.temp;
                    break;
                case Type.Flow:
                    type = Unit.type.Flow;
                    break;
                case Type.Press:
                    type = Unit.type.Press;
                    break;
                case Type.AirPress:
                    type = Unit.type.pa;
                    break;
                case Type.Bar:
                    type = Unit.type.Bar;
                    break;
                default:
                    break;
            }
            return type;
        }
        
        /// <summary>
        /// A null, empty or whitespace value counts as not set in IsEmpty, ToString and Encode.
        /// </summary>
        private string _Temp = string.Empty;
        private string _Flow = string.Empty;
        private string _Press = string.Empty;
        private string _AirPress = string.Empty;
        private string _bar = string.Empty;
        public string Temp
        {
            get { return _Temp; }
            set { _Temp = value; }
        }
        public string Flow
        {
            get { return _Flow; }
            set { _Flow = value; }
        }
        public string Press
        {
            get { return _Press; }
            set { _Press = value; }
        }
        public string AirPress
        {
            get { return _AirPress; }
            set { _AirPress = value; }
        }
        public string Bar
        {
            get { return _bar; }
            set { _bar = value; }
        }

        public bool IsEmpty
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Temp)
                    && string.IsNullOrWhiteSpace(Flow)
                    && string.IsNullOrWhiteSpace(Press)
                    && string.IsNullOrWhiteSpace(AirPress)
                    && string.IsNullOrWhiteSpace(Bar))
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// The parameterless ToString formats with this instance; Encode and Decode do not use it.
        /// </summary>
        SystemUnit _sysUnit = new SystemUnit();
        public SystemUnit SysUnit
        {
            get { return _sysUnit; }
            set { _sysUnit = value; }
        }

        public EnvironmentParam Clone()
        {
            return Serializer.CloneObject<EnvironmentParam>(this);
        }

        public override string ToString()
        {
            return ToString(_sysUnit);
        }

        public string ToString(SystemUnit sysUnit)
        {
            // Each set value adds its display value, its unit string and a space, so the result
            // carries a trailing space. For example, with only Temp set the result is
            // "<value><unit> ", and it is empty when nothing is set.
            string ret = string.Empty;
            if (!string.IsNullOrWhiteSpace(Temp))
            {
                Unit.type type = GetUnit(EnvironmentParam.Type.Temp);
                ret += sysUnit.ToDisplayValueStr(Temp, type, 1000.0f, true, 0) + sysUnit.GetUnitStr(type) + " ";
            }
            if (!string.IsNullOrWhiteSpace(Flow))
            {
                Unit.type type = GetUnit(EnvironmentParam.Type.Flow);
                ret += sysUnit.ToDisplayValueStr(Flow, type, 1000.0f, true, 0) + sysUnit.GetUnitStr(type) + " ";
            }
            if (!string.IsNullOrWhiteSpace(Press))
            {
                Unit.type type = GetUnit(EnvironmentParam.Type.Press);
                ret += sysUnit.ToDisplayValueStr(Press, type, 1000.0f, true, 0) + sysUnit.GetUnitStr(type) + " ";
            }
            if (!string.IsNullOrWhiteSpace(AirPress))
            {
                Unit.type type = GetUnit(EnvironmentParam.Type.AirPress);
                ret += sysUnit.ToDisplayValueStr(AirPress, type, 1000.0f, true, 0) + sysUnit.GetUnitStr(type) + " ";
            }
            if (!string.IsNullOrWhiteSpace(Bar))
            {
                Unit.type type = GetUnit(EnvironmentParam.Type.Bar);
                ret += sysUnit.ToDisplayValueStr(Bar, type, 1000.0f, true, 0) + sysUnit.GetUnitStr(type) + " ";
            }
            return ret;
        }
        /// <summary>
        /// Reads from nBeginPos and returns the number of bytes consumed, so the caller can advance
        /// its own position by that count.
        /// </summary>
        public int Decode(List<byte> listBuf, int nBeginPos)
        {
            int iPos = nBeginPos;
            // The ref position moves past each decoded value, so each later read starts where the
            // previous one ended.
            uint flg = EncodeDecodeBase.DecodeUInt32(listBuf, ref iPos);
            // GARRAVEX takes precedence over SMBUS if both high bits are set; when neither is set,
            // _editSrc keeps its previous value.
            if ((flg & 0x80000000u) != 0)
            {
                _editSrc = BmsTriggerSendSignal.SrcType.Cnd_GARRAVEX;
            }
            else if ((flg & 0x40000000u) != 0)
            {
                _editSrc = BmsTriggerSendSignal.SrcType.Cnd_SMBUS;
            }
            // Readings whose bit is clear keep their current value rather than being cleared. For
            // example, flg 0x05 reads two floats, first Temp and then Press.
            if ((flg & 0x01) != 0)
            {
                // The float is stored as text via ToString, which follows the current culture, as
                // does double.Parse in Encode.
                Temp = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }
            if ((flg & 0x02) != 0)
            {
                Flow = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }
            if ((flg & 0x04) != 0)
            {
                Press = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }
            if ((flg & 0x08) != 0)
            {
                AirPress = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }
            if ((flg & 0x10) != 0)
            {
                Bar = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }
            return iPos - nBeginPos;
        }

        /// <summary>
        /// Appends to the end of listBuf and returns how many bytes were added, measured as the
        /// list's growth.
        /// </summary>
        public int Encode(List<byte> listBuf)
        {
            int iPos = listBuf.Count;
            // Values go to a separate buffer first because the flag word, which must precede them,
            // is only complete after every field is checked.
            List<byte> listParaBuf = new List<byte>();
            uint flg = 0;
            // Only Cnd_GARRAVEX and Cnd_SMBUS set a high bit; any other source leaves both bits
            // clear.
            if (_editSrc == BmsTriggerSendSignal.SrcType.Cnd_GARRAVEX)
            {
                flg |= 0x80000000u;
            }
            else if (_editSrc == BmsTriggerSendSignal.SrcType.Cnd_SMBUS)
            {
                flg |= 0x40000000u;
            }
            if (!string.IsNullOrWhiteSpace(Temp))
            {
                flg |= 0x01;
                // double.Parse throws on text that is not a number, and the exception is not
                // caught here; the parsed result is narrowed to float.
                EncodeDecodeBase.EncodeValue(listParaBuf, (float)double.Parse(Temp));
            }
            if (!string.IsNullOrWhiteSpace(Flow))
            {
                flg |= 0x02;
                EncodeDecodeBase.EncodeValue(listParaBuf, (float)double.Parse(Flow));
            }
            if (!string.IsNullOrWhiteSpace(Press))
            {
                flg |= 0x04;
                EncodeDecodeBase.EncodeValue(listParaBuf, (float)double.Parse(Press));
            }
            if (!string.IsNullOrWhiteSpace(AirPress))
            {
                flg |= 0x08;
                EncodeDecodeBase.EncodeValue(listParaBuf, (float)double.Parse(AirPress));
            }
            if (!string.IsNullOrWhiteSpace(Bar))
            {
                flg |= 0x10;
                EncodeDecodeBase.EncodeValue(listParaBuf, (float)double.Parse(Bar));
            }
            // The flag word goes first, then the buffered values, matching the order Decode reads
            // them in.
            EncodeDecodeBase.EncodeValue(listBuf, flg);
            EncodeDecodeBase.EncodeValue(listBuf, listParaBuf);

            return listBuf.Count - iPos;
        }
    }
    #endregion
}
