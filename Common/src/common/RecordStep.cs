/*
 * Models a record step: a record kind (time, current or voltage) with low and upper bounds kept as
 * strings, and up to three optional conditions, one each for time, current and voltage, held as
 * RecordStepItem objects. Two byte formats move it to and from a List<byte>: Encode and Decode
 * write the numbers as 32-bit integers, while EncodeF and DecodeF write non-time bounds and the
 * current and voltage values as floats. Both formats share one layout: a length word, the kind
 * byte, low, upper, a bitmask byte, then a compare byte and value for each present condition in
 * the order time, current, voltage. ToString renders the same data as a one-line label through
 * SysUnit.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    [System.Serializable] 
    public class RecordStep:StepBase
    {
        public enum type
        {
            time = 1,
            curr = 2,
            volt = 3,
            /// <summary>
            /// The uppercase and RECORD_TYPE_ names are aliases holding the same three values, so
            /// any alias compares equal to its lowercase member.
            /// </summary>
            TIME = time, CURR = curr, VOLT = volt, RECORD_TYPE_TIME = time, RECORD_TYPE_CURR = curr, RECORD_TYPE_VOLT = volt
        }
        /// <summary>
        /// 记录类型
        /// </summary>
        type _type = type.time;
        public type RecordType
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// The bounds start empty and must hold numeric text before encoding, since Double.Parse
        /// and float.Parse throw a FormatException on an empty string.
        /// </summary>
        string _low = string.Empty;
        string _upper = string.Empty;
        /// <summary>
        /// Each instance starts with its own SystemUnit, which ToString uses for formatting.
        /// </summary>
        SystemUnit _sysUnit = new SystemUnit();
        public ushort Length
        {
            get 
            {
                // The fixed part counts 12 and each present condition adds 5, a compare byte plus
                // a 32-bit value; time plus voltage gives 12 + 5 + 5 = 22.
                ushort len = 12;
                if (_timeRecord != null)
                {
                    len += 5;
                }
                if (_voltRecord != null)
                {
                    len += 5;
                }
                if (_currRecord != null)
                {
                    len += 5;
                }
                return len; 
            }
        }

        public string Low
        {
            get { return _low; }
            set { _low = value; }
        }
        public string Upper
        {
            get { return _upper; }
            set { _upper = value; }
        }

        /// <summary>
        /// Separate from type: these are bit flags (1, 2, 4) that say which conditions are present,
        /// and volt is 4 here but 3 in type.
        /// </summary>
        public enum recordType
        {
            none = 0,
            time = 1,
            curr = 2,
            volt = 4
        }

        public recordType RecordMap
        {
            get
            {
                // Each non-null condition ORs in its flag, so time and current give 1 | 2 = 3, all
                // three give 7, and none present stays 0.
                recordType recordType = recordType.none;
                if (_timeRecord != null)
                {
                    recordType |= recordType.time;
                }
                if (_voltRecord != null)
                {
                    recordType |= recordType.volt;
                }
                if (_currRecord != null)
                {
                    recordType |= recordType.curr;
                }
                return recordType;

            }
        }

        RecordStepItem _timeRecord;
        public RecordStepItem TimeRecord
        {
            get { return _timeRecord; }
            set { _timeRecord = value; }
        }
        RecordStepItem _currRecord;
        public RecordStepItem CurrRecord
        {
            get { return _currRecord; }
            set { _currRecord = value; }
        }
        RecordStepItem _voltRecord;
        public RecordStepItem VoltRecord
        {
            get { return _voltRecord; }
            set { _voltRecord = value; }
        }
        public SystemUnit SysUnit
        {
            get { return _sysUnit; }
            set { _sysUnit = value; }
        }

        public static string Text(type t)
        {
            string str = string.Empty;
            switch (t)
            {
                case type.time:
                    {
                        str = Resource.Resource.time;
                        break;
                    }
                case type.curr:
                    {
                        str = Resource.Resource.curr;
                        break;
                    }
                case type.volt:
                    {
                        str = Resource.Resource.volt;
                        break;
                    }
            }
            return str;
        }

        /// <summary>
        /// Matching is against the localized resource strings; any text that matches none of them,
        /// including null, falls back to time.
        /// </summary>
        public static type TextToType(string str)
        {
            if (str == Resource.Resource.time)
            {
                return type.time;
            }
            else if (str == Resource.Resource.volt)
            {
                return type.volt;
            }
            else if (str == Resource.Resource.curr)
            {
                return type.curr;
            }
            return type.time;
        }

        public static Unit.type UnitType(type t)
        {
            // Kinds outside the three cases map to Unit.type.undefine.
            Unit.type unitType = Unit.type.undefine;
            switch (t)
            {
                case type.time:
                    {
                        unitType = Unit.type.time;
                        break;
                    }
                case type.curr:
                    {
                        unitType = Unit.type.curr;
                        break;
                    }
                case type.volt:
                    {
                        unitType = Unit.type.volt;
                        break;
                    }
            }
            return unitType;
        }
        public static string Text(recordType t)
        {
            string str = string.Empty;
            // Only single flags are recognised; a combined mask such as 3 matches no case and
            // returns an empty string, the same as none.
            switch (t)
            {
                case recordType.none:
                    {
                        str = string.Empty;
                        break;
                    }
                case recordType.time:
                    {
                        str = Resource.Resource.time;
                        break;
                    }
                case recordType.curr:
                    {
                        str = Resource.Resource.curr;
                        break;
                    }
                case recordType.volt:
                    {
                        str = Resource.Resource.volt;
                        break;
                    }
            }
            return str;
        }

        public void Encode(System.Collections.Generic.List<byte> listBuf,double dScale)
        {
            // Length is recomputed from the conditions present at the moment of encoding.
            EncodeDecodeBase.EncodeValue(listBuf, Length);
            EncodeDecodeBase.EncodeValue(listBuf,(byte)RecordType);
            // Only current bounds are multiplied by dScale before conversion; with dScale 1000 a
            // Low of "1.5" is passed on as 1500, while time and voltage bounds are converted
            // unscaled.
            if (RecordType == type.curr)
            {
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(Low) * dScale));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(Upper) * dScale));
            }
            else
            {
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(Low)));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(Upper)));
            }
            EncodeDecodeBase.EncodeValue(listBuf,(byte)RecordMap);
            // Conditions go out in the order time, current, voltage, the same order Decode reads
            // them back, and they match the bits written in the map byte just above.
            if (TimeRecord != null)
            {
                EncodeDecodeBase.EncodeValue(listBuf, (byte)TimeRecord.CompareType);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(TimeRecord.Value));
            }
            if (CurrRecord != null)
            {
                EncodeDecodeBase.EncodeValue(listBuf, (byte)CurrRecord.CompareType);
                // The current condition is scaled by dScale like the current bounds; time and
                // voltage values are not.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(CurrRecord.Value*dScale));
            }
            if (VoltRecord != null)
            {
                EncodeDecodeBase.EncodeValue(listBuf, (byte)VoltRecord.CompareType);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(VoltRecord.Value));
            }
        }
        public void EncodeF(System.Collections.Generic.List<byte> listBuf)
        {
            EncodeDecodeBase.EncodeValue(listBuf, Length);
            EncodeDecodeBase.EncodeValue(listBuf, (byte)RecordType);
            // In this format only time bounds stay integral; current and voltage bounds are
            // written as floats and no scale factor is applied.
            if (RecordType == type.time)
            {
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(Double.Parse(Low)));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(Double.Parse(Upper)));
            }
            else
            {
                EncodeDecodeBase.EncodeValue(listBuf,float.Parse(Low));
                EncodeDecodeBase.EncodeValue(listBuf, float.Parse(Upper));
            }
            EncodeDecodeBase.EncodeValue(listBuf,(byte)RecordMap);
            if (TimeRecord != null)
            {
                EncodeDecodeBase.EncodeValue(listBuf, (byte)TimeRecord.CompareType);
                // The time value stays a 32-bit integer, while the current and voltage values
                // below are converted to float.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(TimeRecord.Value));
            }
            if (CurrRecord != null)
            {
                EncodeDecodeBase.EncodeValue(listBuf, (byte)CurrRecord.CompareType);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(CurrRecord.Value));
            }
            if (VoltRecord != null)
            {
                EncodeDecodeBase.EncodeValue(listBuf, (byte)VoltRecord.CompareType);
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(VoltRecord.Value));
            }
        }
        public void Decode(System.Collections.Generic.List<byte> listBuf, ref int iPos)
        {
            // The leading length word is read only to advance iPos and is not checked.
            EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
            RecordType = (type)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
            // The bounds come back as the integer text of the stored values, whatever the kind.
            Low = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos).ToString();
            Upper = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos).ToString();
            byte b = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
            // Each bit of the map byte says whether a condition follows, and the conditions must
            // be consumed in the same time, current, voltage order Encode used, or every later
            // field is misread.
            if ((b & (int)recordType.time) == (int)recordType.time)
            {
                TimeRecord = new RecordStepItem();
                TimeRecord.CompareType = (CompareBase.compareType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                TimeRecord.Value = EncodeDecodeBase.DecodeInt32(listBuf,ref iPos);
            }
            if ((b & (int)recordType.curr) == (int)recordType.curr)
            {
                CurrRecord = new RecordStepItem();
                CurrRecord.CompareType = (CompareBase.compareType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                CurrRecord.Value = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos);
            }
            if ((b & (int)recordType.volt) == (int)recordType.volt)
            {
                VoltRecord = new RecordStepItem();
                VoltRecord.CompareType = (CompareBase.compareType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                VoltRecord.Value = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos);
            }
        }

        public void DecodeF(System.Collections.Generic.List<byte> listBuf, ref int iPos)
        {
            EncodeDecodeBase.DecodeUInt16(listBuf, ref iPos);
            RecordType = (type)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
            // The kind byte decides how the bounds were stored: time bounds as 32-bit integers,
            // other kinds as floats, mirroring EncodeF.
            if (RecordType == type.time)
            {
                Low = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos).ToString();
                Upper = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos).ToString();
            }
            else
            {
                Low = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
                Upper = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos).ToString();
            }
            byte b = EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
            if ((b & (int)recordType.time) == (int)recordType.time)
            {
                TimeRecord = new RecordStepItem();
                TimeRecord.CompareType = (CompareBase.compareType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                // The time value is read as an integer and the current and voltage values as
                // floats, matching EncodeF.
                TimeRecord.Value = EncodeDecodeBase.DecodeInt32(listBuf, ref iPos);
            }
            if ((b & (int)recordType.curr) == (int)recordType.curr)
            {
                CurrRecord = new RecordStepItem();
                CurrRecord.CompareType = (CompareBase.compareType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                CurrRecord.Value = EncodeDecodeBase.DecodeFloat(listBuf,ref iPos);
            }
            if ((b & (int)recordType.volt) == (int)recordType.volt)
            {
                VoltRecord = new RecordStepItem();
                VoltRecord.CompareType = (CompareBase.compareType)EncodeDecodeBase.DecodeByte(listBuf, ref iPos);
                VoltRecord.Value = EncodeDecodeBase.DecodeFloat(listBuf, ref iPos);
            }
        }

        
        #region ToString
        /// <summary>
        /// 控件显示文本
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            string str = string.Empty;
            // Both bounds are shown with the unit chosen by the record kind, joined by a dash and
            // followed by a space.
            str += string.Format("{0}{1}-{2}{3} ", SysUnit.ToDisplayValueStr(Low,UnitType(RecordType),1000.0f,true,0),SysUnit.GetUnitStr(UnitType(RecordType)),
                SysUnit.ToDisplayValueStr(Upper, UnitType(RecordType), 1000.0f, true, 0),SysUnit.GetUnitStr(UnitType(RecordType)));
            if (TimeRecord != null)
            {
                str += string.Format("{0}{1}/", SysUnit.ToDisplayTimeStr(TimeRecord.Value.ToString(), true),
                    SysUnit.GetUnitStr(Unit.type.time));
            }
            if (CurrRecord != null)
            {
                str += string.Format("{0}{1}/", SysUnit.ToDisplayCurrStr(CurrRecord.Value.ToString(),1000.0f, true),
                    SysUnit.GetUnitStr(Unit.type.curr));
            }
            if (VoltRecord != null)
            {
                str += string.Format("{0}{1}/", SysUnit.ToDisplayVoltStr(VoltRecord.Value.ToString(), true),
                    SysUnit.GetUnitStr(Unit.type.volt));
            }
            // Each present condition appends its value, its unit and a slash, so the last slash is
            // trimmed; with no conditions the space after the range remains.
            return str.TrimEnd('/');
        }
        #endregion
    }
}
