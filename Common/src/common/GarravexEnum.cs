/*
 * Static helpers that describe how a signal's bytes are laid out and turn a raw reading into a
 * displayable value. Nested enums name the join style, the byte encoding (Hex, ASCII, ASCIIToHex),
 * the value type and the byte order. Each enum has a Text method giving its display label and a
 * Get method parsing that label back, so each pair must keep using the same strings.
 * ConvertValueTypes, ConvertEndianTypes and ConvertFormatType translate between these enums and
 * BitRegister.FormatType codes in both directions. A reading flows from GetValueFromAuxData, which
 * packs bytes into a ulong, through GetValue, which picks the GetValueHex, GetValueASCII or
 * GetValueAsciiToHex path by encoding and then applies factor and offset.
 */
using Common.Resource;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Common
{
    /// <summary>
    /// Every member is static or a nested enum, so no instance state exists; the only shared state
    /// is the set of static default arrays behind the public properties.
    /// </summary>
    public class GarravexEnum
    {
        /// <summary>
        /// Byte-backed; only JoinChar and Signal have labels in Text and are recognised by
        /// GetJoinTypes, while Undefined is what parsing returns for unknown text.
        /// </summary>
        public enum JoinTypes : byte
        {
            Undefined,
            JoinChar,   //连接符
            Signal,     //信号
            Count
        }

        /// <summary>
        /// The getter hands out the shared static array itself, not a copy, so writing to an
        /// element changes it for every reader; the setter replaces the array for the whole
        /// process.
        /// </summary>
        public static JoinTypes[] DefaultJoinTypes
        {
            get { return _defaultJoinTypes; }
            set { _defaultJoinTypes = value; }
        }
        private static GarravexEnum.JoinTypes[] _defaultJoinTypes = new GarravexEnum.JoinTypes[]
        {
            GarravexEnum.JoinTypes.JoinChar,
            GarravexEnum.JoinTypes.Signal
        };
        /// <summary>
        /// Labels for JoinChar and Signal come from the localised resource strings, so the text
        /// follows the resource set in use; Undefined and Count fall to the default case and give
        /// an empty string.
        /// </summary>
        public static string Text(JoinTypes t)
        {
            string str = string.Empty;
            switch (t)
            {
                case JoinTypes.JoinChar:
                    str = Resource.Resource.JoinChar;
                    break;
                case JoinTypes.Signal:
                    str = Resource.Resource.signal;
                    break;
                default:
                    break;
            }
            return str;
        }

        /// <summary>
        /// Reverses Text(JoinTypes) with an exact, case-sensitive string.Equals against the same
        /// resource strings, so a label produced under one resource set parses back only under that
        /// set. Unknown text yields Undefined; a null str throws from Equals, and nothing here
        /// catches it.
        /// </summary>
        public static JoinTypes GetJoinTypes(string str)
        {
            JoinTypes t = JoinTypes.Undefined;
            if (str.Equals(Resource.Resource.JoinChar))
            {
                t = JoinTypes.JoinChar;
            }
            else if (str.Equals(Resource.Resource.signal))
            {
                t = JoinTypes.Signal;
            }
            return t;
        }

        /// <summary>
        /// Only Signal counts as a select type; JoinChar, Undefined and Count all return false.
        /// </summary>
        public static bool IsSelectType(JoinTypes t)
        {
            if (t == JoinTypes.Signal)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Has no Undefined member, so Hex (value 0) is both the first real member and the fallback
        /// that GetDataTypes returns for text it does not recognise.
        /// </summary>
        public enum DataTypes : byte
        {
            Hex,
            ASCII,
            ASCIIToHex,
            Count
        }
        /// <summary>
        /// Same sharing rule as DefaultJoinTypes: the getter returns the live static array and the
        /// setter swaps it for all callers.
        /// </summary>
        public static DataTypes[] DefaultDataTypes
        {
            get { return _defaultDataTypes; }
            set { _defaultDataTypes = value; }
        }
        private static GarravexEnum.DataTypes[] _defaultDataTypes = new GarravexEnum.DataTypes[]
        {
            GarravexEnum.DataTypes.Hex,
            GarravexEnum.DataTypes.ASCII,
            GarravexEnum.DataTypes.ASCIIToHex
        };
        /// <summary>
        /// Hex and ASCII use their enum names as labels, while ASCIIToHex takes its label from the
        /// resource strings; Count gives an empty string.
        /// </summary>
        public static string Text(DataTypes t)
        {
            string str = string.Empty;
            switch (t)
            {
                case DataTypes.Hex:
                    str = DataTypes.Hex.ToString();
                    break;
                case DataTypes.ASCII:
                    str = DataTypes.ASCII.ToString();
                    break;
                case DataTypes.ASCIIToHex:
                    str = Resource.Resource.AsciiToHex;
                    break;
                default:
                    break;
            }
            return str;
        }

        /// <summary>
        /// Any unmatched text, including an empty string, comes back as Hex because t starts as
        /// Hex; a null str throws from Equals and is not caught here.
        /// </summary>
        public static DataTypes GetDataTypes(string str)
        {
            DataTypes t = DataTypes.Hex;
            if (str.Equals(DataTypes.Hex.ToString()))
            {
                t = DataTypes.Hex;
            }
            else if (str.Equals(DataTypes.ASCII.ToString()))
            {
                t = DataTypes.ASCII;
            }
            else if (str.Equals(Resource.Resource.AsciiToHex))
            {
                t = DataTypes.ASCIIToHex;
            }
            return t;
        }
        /// <summary>
        /// Signed, Unsigned, Bit and String are the variable-width members (IsFixedLen returns
        /// false for them); the sized members from Int8 to Double have byte sizes in
        /// GetValueTypesSize.
        /// </summary>
        public enum ValueTypes : byte
        {
            Undefined,
            Signed,     //有符号数
            Unsigned,    //无符号数
            Bit,        //位值
            Int8,
            Uint8,
            Int16,
            Uint16,
            Int32,
            Uint32,
            Int64,
            Uint64,
            Float,
            Double,
            String,
            Count
        }

        /// <summary>
        /// The getter returns the shared static array itself; replacing it through the setter
        /// affects every later reader in the process.
        /// </summary>
        public static ValueTypes[] DefaultGarravexValueTypes
        {
            get { return _defaultGarravexValueTypes; }
            set { _defaultGarravexValueTypes = value; }
        }
        private static GarravexEnum.ValueTypes[] _defaultGarravexValueTypes = new GarravexEnum.ValueTypes[]
        {
            GarravexEnum.ValueTypes.Signed,
            GarravexEnum.ValueTypes.Unsigned,
            GarravexEnum.ValueTypes.Float,
            GarravexEnum.ValueTypes.Double
        };

        /// <summary>
        /// The list GetValueTypesRs485 copies for the Hex encoding; it mixes the variable-width
        /// Signed, Unsigned and String with 32- and 64-bit fixed types.
        /// </summary>
        public static ValueTypes[] Default485HexValueTypes
        {
            get { return _default485HexValueTypes; }
            set { _default485HexValueTypes = value; }
        }
        private static GarravexEnum.ValueTypes[] _default485HexValueTypes = new GarravexEnum.ValueTypes[]
        {
            GarravexEnum.ValueTypes.Signed,
            GarravexEnum.ValueTypes.Unsigned,
            GarravexEnum.ValueTypes.Int32,
            GarravexEnum.ValueTypes.Uint32,
            GarravexEnum.ValueTypes.Float,
            GarravexEnum.ValueTypes.Double,
            GarravexEnum.ValueTypes.String
        };

        /// <summary>
        /// The list GetValueTypesRs485 copies for the ASCII encoding; it has only sized types plus
        /// String, with no Signed or Unsigned.
        /// </summary>
        public static ValueTypes[] Default485ASCIIValueTypes
        {
            get { return _default485ASCIIValueTypes; }
            set { _default485ASCIIValueTypes = value; }
        }

        private static GarravexEnum.ValueTypes[] _default485ASCIIValueTypes = new GarravexEnum.ValueTypes[]
        {
            GarravexEnum.ValueTypes.Int8,
            GarravexEnum.ValueTypes.Uint8,
            GarravexEnum.ValueTypes.Int16,
            GarravexEnum.ValueTypes.Uint16,
            GarravexEnum.ValueTypes.Int32,
            GarravexEnum.ValueTypes.Uint32,
            GarravexEnum.ValueTypes.Float,
            GarravexEnum.ValueTypes.Double,
            GarravexEnum.ValueTypes.String
        };

        /// <summary>
        /// The list GetValueTypesRs485 copies for the ASCIIToHex encoding; its content matches the
        /// ASCII list, but it is a separate array, so replacing one through its setter leaves the
        /// other unchanged.
        /// </summary>
        public static ValueTypes[] Default485AsciiToHexValueTypes
        {
            get { return _default485AsciiToHexValueTypes; }
            set { _default485AsciiToHexValueTypes = value; }
        }

        private static GarravexEnum.ValueTypes[] _default485AsciiToHexValueTypes = new GarravexEnum.ValueTypes[]
        {
            GarravexEnum.ValueTypes.Int8,
            GarravexEnum.ValueTypes.Uint8,
            GarravexEnum.ValueTypes.Int16,
            GarravexEnum.ValueTypes.Uint16,
            GarravexEnum.ValueTypes.Int32,
            GarravexEnum.ValueTypes.Uint32,
            GarravexEnum.ValueTypes.Float,
            GarravexEnum.ValueTypes.Double,
            GarravexEnum.ValueTypes.String
        };

        /// <summary>
        /// Signed and Unsigned use their enum names, and every other type uses a lower-case literal
        /// that GetValueTypes matches exactly; Undefined and Count yield an empty string. Any
        /// exception is logged and also gives an empty string.
        /// </summary>
        public static string Text(ValueTypes t)
        {
            try
            {
                string str = string.Empty;
                switch (t)
                {
                    case ValueTypes.Signed:
                        str = ValueTypes.Signed.ToString();
                        break;
                    case ValueTypes.Unsigned:
                        str = ValueTypes.Unsigned.ToString();
                        break;
                    case ValueTypes.Bit:
                        str = "bit";
                        break;
                    case ValueTypes.Int8:
                        str = "int8";
                        break;
                    case ValueTypes.Int16:
                        str = "int16";
                        break;
                    case ValueTypes.Int32:
                        str = "int32";
                        break;
                    case ValueTypes.Int64:
                        str = "int64";
                        break;
                    case ValueTypes.Uint8:
                        str = "uint8";
                        break;
                    case ValueTypes.Uint16:
                        str = "uint16";
                        break;
                    case ValueTypes.Uint32:
                        str = "uint32";
                        break;
                    case ValueTypes.Uint64:
                        str = "uint64";
                        break;
                    case ValueTypes.Float:
                        str = "float";
                        break;
                    case ValueTypes.Double:
                        str = "double";
                        break;
                    case ValueTypes.String:
                        str = "string";
                        break;
                    default:
                        break;
                }
                return str;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// Tests the labels in a fixed order with exact, case-sensitive comparisons, and text that
        /// matches none of them stays Undefined. A null str makes Equals throw, which the catch
        /// logs before returning Undefined.
        /// </summary>
        public static ValueTypes GetValueTypes(string str)
        {
            ValueTypes t = ValueTypes.Undefined;
            try
            {
                if (str.Equals(ValueTypes.Signed.ToString()))
                {
                    t = ValueTypes.Signed;
                }
                else if (str.Equals(ValueTypes.Unsigned.ToString()))
                {
                    t = ValueTypes.Unsigned;
                }
                else if (str.Equals("bit"))
                {
                    t = ValueTypes.Bit;
                }
                else if (str.Equals("int8"))
                {
                    t = ValueTypes.Int8;
                }
                else if (str.Equals("int16"))
                {
                    t = ValueTypes.Int16;
                }
                else if (str.Equals("int32"))
                {
                    t = ValueTypes.Int32;
                }
                else if (str.Equals("int64"))
                {
                    t = ValueTypes.Int64;
                }
                else if (str.Equals("uint8"))
                {
                    t = ValueTypes.Uint8;
                }
                else if (str.Equals("uint16"))
                {
                    t = ValueTypes.Uint16;
                }
                else if (str.Equals("uint32"))
                {
                    t = ValueTypes.Uint32;
                }
                else if (str.Equals("float"))
                {
                    t = ValueTypes.Float;
                }
                else if (str.Equals("double"))
                {
                    t = ValueTypes.Double;
                }
                else if (str.Equals("string"))
                {
                    t = ValueTypes.String;
                }
                return t;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return t;
            }
        }

        /// <summary>
        /// Only the four variable-width types return false; every other member returns true, so
        /// callers then use GetValueTypesSize for its byte count.
        /// </summary>
        public static bool IsFixedLen(ValueTypes t)
        {
            if (t == ValueTypes.Signed || t == ValueTypes.Unsigned || t == ValueTypes.Bit || t == ValueTypes.String)
            {
                return false;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// Signed is grouped with the sized signed integers, so the variable-width signed type
        /// takes the same sign-extension path in GetValueHex and GetValueAsciiToHex.
        /// </summary>
        public static bool IsSignedInteger(ValueTypes t)
        {
            switch (t)
            {
                case ValueTypes.Signed:
                case ValueTypes.Int8:
                case ValueTypes.Int16:
                case ValueTypes.Int32:
                case ValueTypes.Int64:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Unsigned is grouped with the sized unsigned integers, so both print the raw ulong
        /// unchanged in the value getters.
        /// </summary>
        public static bool IsUnsignedInteger(ValueTypes t)
        {
            switch (t)
            {                
                case ValueTypes.Unsigned:
                case ValueTypes.Uint8:
                case ValueTypes.Uint16:
                case ValueTypes.Uint32:
                case ValueTypes.Uint64:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// True for any signed or unsigned integer type; Bit, Float, Double, String, Undefined and
        /// Count are not integers here.
        /// </summary>
        public static bool IsInteger(ValueTypes t)
        {
            if (IsSignedInteger(t) || IsUnsignedInteger(t))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Float and Double count as signed alongside the signed integers; Bit and String do not.
        /// </summary>
        public static bool IsSigned(ValueTypes t)
        {
            if (IsSignedInteger(t) || t == GarravexEnum.ValueTypes.Float || t == GarravexEnum.ValueTypes.Double)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same set as IsUnsignedInteger; no floating type is ever unsigned.
        /// </summary>
        public static bool IsUnsigned(ValueTypes t)
        {
            if (IsUnsignedInteger(t))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// These three are exactly the value types that GetEndianTypesFromValueTypes pairs with the
        /// four-byte orderings in DefaultEndianTypes32.
        /// </summary>
        public static bool IsSupportSpecialEndian32(ValueTypes t)
        {
            if (t == ValueTypes.Int32 || t == ValueTypes.Uint32 || t == ValueTypes.Float)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Double is the only value type offered the eight-byte orderings in DefaultEndianTypes64.
        /// </summary>
        public static bool IsSupportSpecialEndian64(ValueTypes t)
        {
            if (t == ValueTypes.Double)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the size in bytes, for example 4 for Int32 and Float and 8 for Int64 and Double.
        /// Signed, Unsigned, Bit, String, Undefined and Count have no fixed size, so they log an
        /// error and return 0.
        /// </summary>
        public static uint GetValueTypesSize(ValueTypes t)
        {
            uint size = 0;
            switch (t)
            {
                case ValueTypes.Uint8:
                    size = 1;
                    break;
                case ValueTypes.Int8:
                    size = 1;
                    break;
                case ValueTypes.Int16:
                    size = 2;
                    break;
                case ValueTypes.Uint16:
                    size = 2;
                    break;
                case ValueTypes.Uint32:
                    size = 4;
                    break;
                case ValueTypes.Int32:
                    size = 4;
                    break;
                case ValueTypes.Uint64:
                    size = 8;
                    break;
                case ValueTypes.Int64:
                    size = 8;
                    break;
                case ValueTypes.Float:
                    size = 4;
                    break;
                case ValueTypes.Double:
                    size = 8;
                    break;
                default:
                    // The message says that byte length cannot be computed for the named value
                    // type; the method still returns the zero it started with.
                    LogFile.LogErr(string.Format("不支持对值类型{0}计算字节长度", Text(t)));
                    break;
            }
            return size;
        }

        /// <summary>
        /// Reports a fixed length only for fixed-size types under Hex or ASCIIToHex. Under ASCII,
        /// and for variable-width types, it returns false with nLen left at 0.
        /// </summary>
        public static bool GetLength(DataTypes dataType, ValueTypes t, out int nLen)
        {
            nLen = 0;
            if (dataType == DataTypes.Hex)
            {
                if (IsFixedLen(t))
                {
                    // Under Hex the length is in bits, for example Int16: 2 bytes × 8 = 16.
                    nLen = ((int)GetValueTypesSize(t) * 8);
                    return true;
                }
            }
            else if (dataType == DataTypes.ASCIIToHex)
            {
                if (IsFixedLen(t))
                {
                    // Under ASCIIToHex the length counts hex characters, two per byte, for example
                    // Int32: 4 bytes × 2 = 8.
                    nLen = ((int)GetValueTypesSize(t) * 2);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gives the largest input length allowed for an encoding and type. Cases that match no
        /// branch keep int.MaxValue, which leaves the length effectively unbounded.
        /// </summary>
        public static int GetInputLengthMax(DataTypes dataType, ValueTypes t)
        {
            int nLen = int.MaxValue;
            if (dataType == DataTypes.Hex)
            {
                if (IsFixedLen(t))
                {
                    nLen = ((int)GetValueTypesSize(t) * 8);
                }
                else
                {
                    // Variable-width types under Hex are capped at 64 bits, the width of the ulong
                    // raw value used by the value getters.
                    nLen = 64;
                }
            }
            else if (dataType == DataTypes.ASCII)
            {
                if (t == ValueTypes.String)
                {
                    // Under ASCII only String gets a cap, 8 characters, which fits the 8 bytes
                    // BitConverter.GetBytes yields from the ulong raw value; other ASCII types
                    // stay at int.MaxValue.
                    nLen = 8;
                }
            }
            else if (dataType == DataTypes.ASCIIToHex)
            {
                if (IsFixedLen(t))
                {
                    nLen = ((int)GetValueTypesSize(t) * 2);
                }
                else if (t == ValueTypes.String)
                {
                    // An ASCIIToHex String is capped at 8 characters, the same as under ASCII.
                    nLen = 8;
                }
                else
                {
                    // The remaining ASCIIToHex types (Signed, Unsigned and Bit) get 16 hex
                    // characters, that is 8 bytes or the full 64-bit raw value.
                    nLen = 16;
                }
            }
            return nLen;
        }

        /// <summary>
        /// Builds a run of '0' characters whose length depends on the type: String gives nSignalLen
        /// zeros (none when nSignalLen is 0), any integer gives eight, and everything else, Bit
        /// included, gives "000.000000".
        /// </summary>
        public static string GetCalcColWidthStr(ValueTypes t, uint nSignalLen)
        {
            StringBuilder sb = new StringBuilder();
            if (t == ValueTypes.String)
            {
                for (int i = 0; i < nSignalLen; i++)
                {
                    sb.Append("0");
                }
            }
            else if (IsInteger(t))
            {
                sb.Append("00000000");
            }
            else
            {
                sb.Append("000.000000");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Converts a signal length into a bit count according to the encoding; under Hex
        /// nSignalLen is returned unchanged, so it is already taken as bits.
        /// </summary>
        public static uint GetBitCount(DataTypes dataType, ValueTypes t, uint nSignalLen)
        {
            uint nBitCount = nSignalLen;
            if (dataType == DataTypes.ASCII)
            {
                switch (t)
                {
                    case ValueTypes.Bit:
                        // Under ASCII a Bit value occupies one character, counted as 8 bits.
                        nBitCount = 8;
                        break;
                    case ValueTypes.String:
                        // A String counts 8 bits per character, for example 5 characters give 40.
                        nBitCount = nSignalLen * 8;
                        break;
                    default:
                        // For ASCII fixed types GetValueTypesSize gives bytes, scaled by 8 to
                        // give bits. Bit and String are handled separately above.
                        nBitCount = GetValueTypesSize(t) * 8;
                        break;
                }
            }
            else if (dataType == DataTypes.ASCIIToHex)
            {
                if (t == ValueTypes.String)
                {
                    // An ASCIIToHex String is counted like ASCII text, at 8 bits per character.
                    nBitCount = nSignalLen * 8;
                }
                else
                {
                    // Two hex characters make one byte, and integer division drops an odd last
                    // character: 8 characters give 8/2×8 = 32 bits, and 5 characters give 2×8 = 16
                    // bits.
                    nBitCount = nSignalLen / 2 * 8;                    
                }
                
            }
            return nBitCount;
        }

        /// <summary>
        /// Maps a stored FormatType code, cast from nDataFormat, to a ValueTypes member for the
        /// given encoding. isSigned matters only where the code alone does not fix the sign.
        /// Unsupported codes are logged and give Undefined, and so does any exception.
        /// </summary>
        public static ValueTypes ConvertValueTypes(DataTypes dataType, uint nDataFormat, bool isSigned)
        {
            ValueTypes vt = ValueTypes.Undefined;
            try
            {
                if (dataType == DataTypes.Hex)
                {
                    switch ((BitRegister.FormatType)nDataFormat)
                    {
                        case BitRegister.FormatType.Type_bit:
                        case BitRegister.FormatType.Type_uint8:
                        case BitRegister.FormatType.Type_uint16:
                        case BitRegister.FormatType.Type_int16:
                        case BitRegister.FormatType.Type_int8:
                            // Under Hex the codes for bit and 8- and 16-bit types all collapse to
                            // the variable-width Signed or Unsigned, so the original width is not
                            // kept; ConvertFormatType maps these back to Type_int8 or Type_uint8.
                            vt = isSigned ? ValueTypes.Signed : ValueTypes.Unsigned;
                            break;
                        case BitRegister.FormatType.Type_uint32:
                            vt = ValueTypes.Uint32;
                            break;
                        case BitRegister.FormatType.Type_int32:
                            vt = ValueTypes.Int32;
                            break;
                        case BitRegister.FormatType.Type_float:
                            vt = ValueTypes.Float;
                            break;
                        case BitRegister.FormatType.Type_double:
                            vt = ValueTypes.Double;
                            break;
                        case BitRegister.FormatType.Type_string:
                            vt = ValueTypes.String;
                            break;
                        case BitRegister.FormatType.Special_Long:
                            // Special_Long carries no sign of its own, so isSigned picks Int32 or
                            // Uint32; this undoes ConvertFormatType, which maps both 32-bit
                            // integers to Special_Long.
                            vt = isSigned ? ValueTypes.Int32 : ValueTypes.Uint32;
                            break;
                        case BitRegister.FormatType.Special_Float:
                            vt = ValueTypes.Float;
                            break;
                        case BitRegister.FormatType.Special_Double:
                            vt = ValueTypes.Double;
                            break;
                        default:
                            LogFile.LogErr(string.Format("不支持{0},{1}转成值类型", Text(dataType), BitRegister.FormatToStr((BitRegister.FormatType)nDataFormat)));
                            break;
                    }
                }
                else if (dataType == DataTypes.ASCII)
                {
                    // ASCII has no case for the Special_ codes, so those codes reach the default
                    // branch, are logged and give Undefined.
                    switch ((BitRegister.FormatType)nDataFormat)
                    {
                        case BitRegister.FormatType.Type_bit:
                            vt = ValueTypes.Bit;
                            break;
                        case BitRegister.FormatType.Type_uint8:
                            vt = ValueTypes.Uint8;
                            break;
                        case BitRegister.FormatType.Type_uint16:
                            vt = ValueTypes.Uint16;
                            break;
                        case BitRegister.FormatType.Type_uint32:
                            vt = ValueTypes.Uint32;
                            break;
                        case BitRegister.FormatType.Type_int8:
                            vt = ValueTypes.Int8;
                            break;
                        case BitRegister.FormatType.Type_int16:
                            vt = ValueTypes.Int16;
                            break;
                        case BitRegister.FormatType.Type_int32:
                            vt = ValueTypes.Int32;
                            break;
                        case BitRegister.FormatType.Type_float:
                            vt = ValueTypes.Float;
                            break;
                        case BitRegister.FormatType.Type_double:
                            vt = ValueTypes.Double;
                            break;
                        case BitRegister.FormatType.Type_string:
                            vt = ValueTypes.String;
                            break;
                        default:
                            LogFile.LogErr(string.Format("不支持{0},{1}转成值类型", Text(dataType), BitRegister.FormatToStr((BitRegister.FormatType)nDataFormat)));
                            break;
                    }
                }
                else if (dataType == DataTypes.ASCIIToHex)
                {
                    // ASCIIToHex keeps each sized type like ASCII and also accepts the Special_
                    // codes like Hex.
                    switch ((BitRegister.FormatType)nDataFormat)
                    {
                        case BitRegister.FormatType.Type_bit:
                            vt = ValueTypes.Bit;
                            break;
                        case BitRegister.FormatType.Type_uint8:
                            vt = ValueTypes.Uint8;
                            break;
                        case BitRegister.FormatType.Type_uint16:
                            vt = ValueTypes.Uint16;
                            break;
                        case BitRegister.FormatType.Type_uint32:
                            vt = ValueTypes.Uint32;
                            break;
                        case BitRegister.FormatType.Type_int8:
                            vt = ValueTypes.Int8;
                            break;
                        case BitRegister.FormatType.Type_int16:
                            vt = ValueTypes.Int16;
                            break;
                        case BitRegister.FormatType.Type_int32:
                            vt = ValueTypes.Int32;
                            break;
                        case BitRegister.FormatType.Type_float:
                            vt = ValueTypes.Float;
                            break;
                        case BitRegister.FormatType.Type_double:
                            vt = ValueTypes.Double;
                            break;
                        case BitRegister.FormatType.Type_string:
                            vt = ValueTypes.String;
                            break;
                        case BitRegister.FormatType.Special_Long:
                            vt = isSigned ? ValueTypes.Int32 : ValueTypes.Uint32;
                            break;
                        case BitRegister.FormatType.Special_Float:
                            vt = ValueTypes.Float;
                            break;
                        case BitRegister.FormatType.Special_Double:
                            vt = ValueTypes.Double;
                            break;
                        default:
                            LogFile.LogErr(string.Format("不支持{0},{1}转成值类型", Text(dataType), BitRegister.FormatToStr((BitRegister.FormatType)nDataFormat)));
                            break;
                    }
                }
                return vt;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                // Undefined on an exception matches what unsupported codes produce, so callers
                // test for a single failure value.
                return ValueTypes.Undefined;
            }
        }

        /// <summary>
        /// Returns a new list copied with ToList from the default array for the encoding, so
        /// callers may change the list without touching the shared array. An unknown encoding gives
        /// an empty list.
        /// </summary>
        public static List<ValueTypes> GetValueTypesRs485(DataTypes t)
        {
            List<ValueTypes> ret = new List<ValueTypes>();
            try
            {
                switch (t)
                {
                    case DataTypes.Hex:
                        ret = Default485HexValueTypes.ToList();
                        break;
                    case DataTypes.ASCII:
                        ret = Default485ASCIIValueTypes.ToList();
                        break;
                    case DataTypes.ASCIIToHex:
                        ret = Default485AsciiToHexValueTypes.ToList();
                        break;
                    default:
                        break;
                }
                return ret;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new List<ValueTypes>();
            }
        }

        /// <summary>
        /// Maps a value type and byte order back to a FormatType code. Byte orders accepted by
        /// IsNormalEndianType use the plain Type_ codes; any other order uses the Special_ codes,
        /// which exist only for 32- and 64-bit types.
        /// </summary>
        public static BitRegister.FormatType ConvertFormatType(ValueTypes vt, EndianTypes et)
        {
            // Type_bit is the result whenever the value type is unsupported for the chosen order;
            // such cases are also logged.
            BitRegister.FormatType f = BitRegister.FormatType.Type_bit;
            if (IsNormalEndianType(et))
            {
                switch (vt)
                {
                    case ValueTypes.Signed:
                        // The variable-width Signed and Unsigned map to the 8-bit codes, and
                        // ConvertValueTypes under Hex maps Type_int8 and Type_uint8 back to Signed
                        // and Unsigned, so these round-trip.
                        f = BitRegister.FormatType.Type_int8;
                        break;
                    case ValueTypes.Unsigned:
                        f = BitRegister.FormatType.Type_uint8;
                        break;
                    case ValueTypes.Uint8:
                        f = BitRegister.FormatType.Type_uint8;
                        break;
                    case ValueTypes.Int8:
                        f = BitRegister.FormatType.Type_int8;
                        break;
                    case ValueTypes.Int16:
                        f = BitRegister.FormatType.Type_int16;
                        break;
                    case ValueTypes.Uint16:
                        f = BitRegister.FormatType.Type_uint16;
                        break;
                    case ValueTypes.Uint32:
                        f = BitRegister.FormatType.Type_uint32;
                        break;
                    case ValueTypes.Int32:
                        f = BitRegister.FormatType.Type_int32;
                        break;
                    case ValueTypes.Float:
                        f = BitRegister.FormatType.Type_float;
                        break;
                    case ValueTypes.Double:
                        f = BitRegister.FormatType.Type_double;
                        break;
                    case ValueTypes.String:
                        f = BitRegister.FormatType.Type_string;
                        break;
                    default:
                        LogFile.LogErr(string.Format("不支持对值类型{0}转换成FormatType类型", Text(vt)));
                        break;
                }
            }
            else
            {
                // Under a special byte order only Int32, Uint32, Float and Double are accepted;
                // any other type, Int64 and Uint64 included, is logged and leaves Type_bit.
                switch (vt)
                {
                    case ValueTypes.Uint32:
                        f = BitRegister.FormatType.Special_Long;
                        break;
                    case ValueTypes.Int32:
                        // Signed and unsigned 32-bit values share Special_Long, so the sign must
                        // be kept elsewhere and supplied to ConvertValueTypes as isSigned.
                        f = BitRegister.FormatType.Special_Long;
                        break;
                    case ValueTypes.Float:
                        f = BitRegister.FormatType.Special_Float;
                        break;
                    case ValueTypes.Double:
                        f = BitRegister.FormatType.Special_Double;
                        break;
                    default:
                        LogFile.LogErr(string.Format("不支持对值类型{0}转换成FormatType类型", Text(vt)));
                        break;
                }
            }
            return f;
        }

        /// <summary>
        /// The two plain orderings offered for every type that has no special ordering, and for
        /// every type under ASCII.
        /// </summary>
        public static EndianTypes[] DefaultEndianTypesNormal
        {
            get { return _defaultEndianTypesNormal; }
            set { _defaultEndianTypesNormal = value; }
        }

        private static GarravexEnum.EndianTypes[] _defaultEndianTypesNormal = new GarravexEnum.EndianTypes[]
        {
            GarravexEnum.EndianTypes.Motorola,
            GarravexEnum.EndianTypes.Intel
        };

        /// <summary>
        /// The plain orderings plus the four two-byte-pair patterns, offered for Int32, Uint32 and
        /// Float.
        /// </summary>
        public static EndianTypes[] DefaultEndianTypes32
        {
            get { return _defaultEndianTypes32; }
            set { _defaultEndianTypes32 = value; }
        }

        /// <summary>
        /// The plain orderings plus the four eight-byte patterns, offered for Double only.
        /// </summary>
        public static EndianTypes[] DefaultEndianTypes64
        {
            get { return _defaultEndianTypes64; }
            set { _defaultEndianTypes64 = value; }
        }

        private static GarravexEnum.EndianTypes[] _defaultEndianTypes32 = new GarravexEnum.EndianTypes[]
        {
            GarravexEnum.EndianTypes.Motorola,
            GarravexEnum.EndianTypes.Intel,
            GarravexEnum.EndianTypes.ABCD,
            GarravexEnum.EndianTypes.CDAB,
            GarravexEnum.EndianTypes.BADC,
            GarravexEnum.EndianTypes.DCBA
        };

        private static GarravexEnum.EndianTypes[] _defaultEndianTypes64 = new GarravexEnum.EndianTypes[]
        {
            GarravexEnum.EndianTypes.Motorola,
            GarravexEnum.EndianTypes.Intel,
            GarravexEnum.EndianTypes.ABCDEFGH,
            GarravexEnum.EndianTypes.GHEFCDAB,
            GarravexEnum.EndianTypes.BADCFEHG,
            GarravexEnum.EndianTypes.HGFEDCBA
        };

        /// <summary>
        /// Member order is relied on: ConvertEndianTypes adds an index to ABCD or ABCDEFGH, so
        /// inserting or reordering members changes which ordering an index selects.
        /// </summary>
        public enum EndianTypes
        {
            Motorola,
            Intel,
            ABCD,
            CDAB,
            BADC,
            DCBA,
            ABCDEFGH,
            GHEFCDAB,
            BADCFEHG,
            HGFEDCBA,
            Count
        }
        /// <summary>
        /// The plain orders use their enum names; the special ones are shown as byte letters in
        /// pairs separated by spaces, which GetEndianTypes must match character for character.
        /// </summary>
        public static string Text(EndianTypes t)
        {
            string str = string.Empty;
            switch (t)
            {
                case EndianTypes.Motorola:
                    str = EndianTypes.Motorola.ToString();
                    break;
                case EndianTypes.Intel:
                    str = EndianTypes.Intel.ToString();
                    break;
                case EndianTypes.ABCD:
                    str = "AB CD";
                    break;
                case EndianTypes.CDAB:
                    str = "CD AB";
                    break;
                case EndianTypes.BADC:
                    str = "BA DC";
                    break;
                case EndianTypes.DCBA:
                    str = "DC BA";
                    break;
                case EndianTypes.ABCDEFGH:
                    str = "AB CD EF GH";
                    break;
                case EndianTypes.GHEFCDAB:
                    str = "GH EF CD AB";
                    break;
                case EndianTypes.BADCFEHG:
                    str = "BA DC FE HG";
                    break;
                case EndianTypes.HGFEDCBA:
                    str = "HG FE DC BA";
                    break;
                default:
                    break;
            }
            return str;
        }


        /// <summary>
        /// Reverses Text(EndianTypes) with exact, case-sensitive comparisons; text that matches
        /// none of the labels, such as "ABCD" without the space, gives Intel. A null str throws
        /// from Equals, and nothing here catches it.
        /// </summary>
        public static EndianTypes GetEndianTypes(string str)
        {
            EndianTypes t = EndianTypes.Intel;
            if (str.Equals(EndianTypes.Motorola.ToString()))
            {
                t = EndianTypes.Motorola;
            }
            else if (str.Equals(EndianTypes.Intel.ToString()))
            {
                t = EndianTypes.Intel;
            }
            else if (str.Equals("AB CD"))
            {
                t = EndianTypes.ABCD;
            }
            else if (str.Equals("CD AB"))
            {
                t = EndianTypes.CDAB;
            }
            else if (str.Equals("BA DC"))
            {
                t = EndianTypes.BADC;
            }
            else if (str.Equals("DC BA"))
            {
                t = EndianTypes.DCBA;
            }
            else if (str.Equals("AB CD EF GH"))
            {
                t = EndianTypes.ABCDEFGH;
            }
            else if (str.Equals("GH EF CD AB"))
            {
                t = EndianTypes.GHEFCDAB;
            }
            else if (str.Equals("BA DC FE HG"))
            {
                t = EndianTypes.BADCFEHG;
            }
            else if (str.Equals("HG FE DC BA"))
            {
                t = EndianTypes.HGFEDCBA;
            }
            return t;
        }

        /// <summary>
        /// Motorola and Intel are the plain orders; ConvertFormatType uses this test to choose
        /// between the Type_ and Special_ format codes.
        /// </summary>
        public static bool IsNormalEndianType(EndianTypes t)
        {
            if (t == EndianTypes.Motorola || t == EndianTypes.Intel)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The four orderings of two byte pairs, the ones listed after the plain orders in
        /// DefaultEndianTypes32.
        /// </summary>
        public static bool IsSpecialEndianType32(EndianTypes t)
        {
            if (t == EndianTypes.ABCD
                || t == EndianTypes.CDAB
                || t == EndianTypes.BADC
                || t == EndianTypes.DCBA)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The four eight-byte orderings, the ones listed after the plain orders in
        /// DefaultEndianTypes64.
        /// </summary>
        public static bool IsSpecialEndianType64(EndianTypes t)
        {
            if (t == EndianTypes.ABCDEFGH
                || t == EndianTypes.GHEFCDAB
                || t == EndianTypes.BADCFEHG
                || t == EndianTypes.HGFEDCBA)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds a byte order from three stored fields: the byte-order flag bOrder, the format
        /// code and the encode index. A positive index selects a special ordering by offset, index
        /// 0 uses fixed choices for some format codes, and any exception is logged and gives Intel.
        /// </summary>
        public static EndianTypes ConvertEndianTypes(byte bOrder, uint nDataFormat, byte bEncodeIndex)
        {
            EndianTypes et = EndianTypes.Intel;
            try
            {
                if (bEncodeIndex > 0)
                {
                    switch ((BitRegister.FormatType)nDataFormat)
                    {
                        case BitRegister.FormatType.Special_Long:
                            // The index is added to ABCD's position, for example index 1 gives
                            // CDAB and index 3 gives DCBA; because this branch needs an index
                            // above 0, ABCD itself comes only from the zero-index branch below.
                            et = (EndianTypes)((int)EndianTypes.ABCD + bEncodeIndex);
                            break;
                        case BitRegister.FormatType.Special_Float:
                            et = (EndianTypes)((int)EndianTypes.ABCD + bEncodeIndex);
                            break;
                        case BitRegister.FormatType.Special_Double:
                            // For doubles the index counts from ABCDEFGH in the same way, for
                            // example index 1 gives GHEFCDAB.
                            et = (EndianTypes)((int)EndianTypes.ABCDEFGH + bEncodeIndex);
                            break;
                        default:
                            // With a positive index but a non-special format, only bOrder 0
                            // selects Motorola; any other value keeps Intel. The zero-index branch
                            // below is stricter and gives Intel only for bOrder 1.
                            if (bOrder == 0)
                            {
                                et = EndianTypes.Motorola;
                            }
                            break;
                    }
                }
                else if (nDataFormat == 11)
                {
                    // With no encode index, format codes 11 and 12 both select ABCD and format
                    // code 13 selects ABCDEFGH, whatever bOrder holds.
                    et = EndianTypes.ABCD;
                }
                else if (nDataFormat == 12)
                {
                    et = EndianTypes.ABCD;
                }
                else if (nDataFormat == 13)
                {
                    et = EndianTypes.ABCDEFGH;
                }
                else
                {
                    // Only bOrder 1 gives Intel here; 0 and every other value give Motorola.
                    et = (bOrder == 1) ? EndianTypes.Intel : EndianTypes.Motorola;
                }
                return et;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                // Intel is also the starting value of et, so a failure gives the same result as
                // the default.
                return EndianTypes.Intel;
            }
        }

        /// <summary>
        /// Builds the list of byte orders to offer for a value type. The result is always a new
        /// list copied from the shared arrays, and an exception gives an empty list.
        /// </summary>
        public static List<EndianTypes> GetEndianTypesFromValueTypes(ValueTypes t, DataTypes dt)
        {
            List<EndianTypes> ret = new List<EndianTypes>();
            try
            {
                if (dt == DataTypes.ASCII)
                {
                    // ASCII gets only the plain orders whatever the value type, so this check
                    // comes before the switch on the value type.
                    return DefaultEndianTypesNormal.ToList();
                }
                switch (t)
                {
                    case ValueTypes.Uint32:
                        ret = DefaultEndianTypes32.ToList();
                        break;
                    case ValueTypes.Int32:
                        ret = DefaultEndianTypes32.ToList();
                        break;
                    case ValueTypes.Float:
                        ret = DefaultEndianTypes32.ToList();
                        break;
                    case ValueTypes.Double:
                        ret = DefaultEndianTypes64.ToList();
                        break;
                    default:
                        ret = DefaultEndianTypesNormal.ToList();
                        break;
                }
                return ret;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new List<EndianTypes>();
            }
        }

        /// <summary>
        /// Decodes a Hex reading, where nLength is the signal length in bits. Float, Double and
        /// String reinterpret the ulong's bytes, and integers print the number, sign-extending
        /// signed types. It returns false for unsupported types or on any exception, and the out
        /// values then stay empty and 0.
        /// </summary>
        public static bool GetValueHex(ValueTypes t, ulong nRawValue,int nLength , out string strValue, out double dValue)
        {
            strValue = string.Empty;
            dValue = 0.0f;
            try
            {                
                if (t == ValueTypes.Float)
                {
                    // BitConverter lays the ulong out in host byte order (lowest byte first on
                    // little-endian machines), so ToSingle reads the low 32 bits there.
                    byte[] bytes = BitConverter.GetBytes(nRawValue);
                    dValue = BitConverter.ToSingle(bytes, 0);
                    strValue = dValue.ToString();
                }
                else if (t == ValueTypes.Double)
                {
                    byte[] bytes = BitConverter.GetBytes(nRawValue);
                    dValue = BitConverter.ToDouble(bytes, 0);
                    strValue = dValue.ToString();
                }
                else if (t == ValueTypes.String)
                {
                    byte[] bytes = BitConverter.GetBytes(nRawValue);
                    // nLength is in bits here, so nLength/8 gives the byte count, for example 32
                    // bits give 4 characters; more than 64 bits makes GetString throw, and the
                    // catch returns false.
                    strValue = Encoding.Default.GetString(bytes, 0, nLength/8);
                    // A raw value of 0 gives an empty string rather than a run of NUL characters.
                    if (nRawValue == 0)
                    {
                        strValue = string.Empty;
                    }
                }
                else
                {
                    if (IsSignedInteger(t))
                    {
                        // The sign test reads bit nLength-1 and compares the shifted result with
                        // exactly 1, so the raw value must not hold set bits above nLength.
                        if ((nRawValue >> (nLength - 1)) == 1)
                        {
                            // Fills every bit above nLength with ones. For example, with nLength
                            // 16 and raw 0xFFFE the mask is 0xFFFFFFFFFFFF0000, and OR-ing gives
                            // -2. C# takes ulong shift counts modulo 64, so at 64 bits the mask
                            // would become all ones, and the guard casts the raw value directly
                            // instead.
                            long lValue = nLength >= 64 ? (long)nRawValue : ((long)nRawValue | ((long)(ulong.MaxValue >> nLength) << nLength));
                            strValue = lValue.ToString();
                            dValue = lValue;
                        }
                        else
                        {
                            // With the sign bit clear the value is non-negative, so the unsigned
                            // text and double equal the signed ones.
                            strValue = nRawValue.ToString();
                            dValue = nRawValue;
                        }                        
                    }
                    else if(IsUnsignedInteger(t))
                    {
                        strValue = nRawValue.ToString();
                        dValue = nRawValue;
                    }
                    else
                    {
                        LogFile.LogErr(string.Format("不支持值类型{0},获取实际值字符串", Text(t)));
                        return false;
                    }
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
        /// Decodes an ASCII reading by taking the low bytes of the ulong for the type's width.
        /// Integer and Bit text is parsed back into dValue at the end, Float and Double set dValue
        /// directly, and String leaves it at 0.
        /// </summary>
        public static bool GetValueASCII(ValueTypes t, ulong nRawValue, int nLength, out string strValue, out double dValue)
        {
            strValue = string.Empty;
            dValue = 0.0f;
            try
            {
                // Host byte order again; only Float, Double and String read these bytes, while the
                // integer cases mask nRawValue directly.
                byte[] bytes = BitConverter.GetBytes(nRawValue);
                switch (t)
                {
                    case ValueTypes.Bit:
                        // Only the lowest bit is kept, so the text is always "0" or "1".
                        strValue = (nRawValue & 0x01).ToString();
                        break;
                    case ValueTypes.Int8:
                        // The mask keeps the low byte, and casting to sbyte reads it as two's
                        // complement, so 0xFF prints as -1.
                        strValue = ((sbyte)(nRawValue & 0xFF)).ToString();
                        break;
                    case ValueTypes.Uint8:
                        strValue = ((byte)(nRawValue & 0xFF)).ToString();
                        break;
                    case ValueTypes.Int16:
                        strValue = ((Int16)(nRawValue & 0xFFFF)).ToString();
                        break;
                    case ValueTypes.Uint16:
                        strValue = ((UInt16)(nRawValue & 0xFFFF)).ToString();
                        break;
                    case ValueTypes.Int32:
                        strValue = ((Int32)(nRawValue & 0xFFFFFFFF)).ToString();
                        break;
                    case ValueTypes.Uint32:
                        strValue = ((UInt32)(nRawValue & 0xFFFFFFFF)).ToString();
                        break;
                    case ValueTypes.Int64:
                        strValue = ((Int32)(nRawValue & 0xFFFFFFFF)).ToString();
                        break;
                    case ValueTypes.Float:
                        dValue = BitConverter.ToSingle(bytes, 0);
                        strValue = dValue.ToString();
                        break;
                    case ValueTypes.Double:
                        dValue = BitConverter.ToDouble(bytes, 0);
                        strValue = dValue.ToString();
                        break;
                    case ValueTypes.String:
                        // Here nLength is the character count, not bits; more than 8 makes
                        // GetString throw, and the catch returns false.
                        strValue = Encoding.Default.GetString(bytes, 0, nLength);
                        if (nRawValue == 0)
                        {
                            strValue = string.Empty;
                        }
                        break;
                    default:
                        LogFile.LogErr(string.Format("不支持值类型{0},获取实际值字符串", Text(t)));                        
                        return false;
                }
                // Integer and Bit cases build only text, so dValue is recovered by parsing that
                // text; TryParse leaves dValue at 0 if the text does not parse.
                if (IsInteger(t) || t == ValueTypes.Bit)
                {
                    double.TryParse(strValue, out dValue);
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
        /// Decodes an ASCIIToHex reading, where nLength counts hex characters. Float, Double and
        /// String reinterpret the ulong's bytes as the other paths do; signed integers are
        /// sign-extended from nLength×4 bits. It returns false for unsupported types or on any
        /// exception.
        /// </summary>
        public static bool GetValueAsciiToHex(ValueTypes t, ulong nRawValue, int nLength, out string strValue, out double dValue)
        {
            strValue = string.Empty;
            dValue = 0.0f;
            try
            {
                if (t == ValueTypes.Float)
                {
                    byte[] bytes = BitConverter.GetBytes(nRawValue);
                    dValue = BitConverter.ToSingle(bytes, 0);
                    strValue = dValue.ToString();
                }
                else if (t == ValueTypes.Double)
                {
                    byte[] bytes = BitConverter.GetBytes(nRawValue);
                    dValue = BitConverter.ToDouble(bytes, 0);
                    strValue = dValue.ToString();
                }
                else if (t == ValueTypes.String)
                {
                    byte[] bytes = BitConverter.GetBytes(nRawValue);
                    // As in the ASCII path, nLength is used directly as the byte count for the
                    // string, and a raw value of 0 gives an empty string.
                    strValue = Encoding.Default.GetString(bytes, 0, nLength);
                    if (nRawValue == 0)
                    {
                        strValue = string.Empty;
                    }                
                }
                else
                {
                    if (IsSignedInteger(t))
                    {
                        // Each hex character carries 4 bits, so for example 4 characters give a
                        // 16-bit value whose top bit is the sign.
                        int nBitCount = nLength * 4;
                        if ((nRawValue >> (nBitCount - 1)) == 1)
                        {
                            // With nLength 4, raw 0xFFFF has bit 15 set and becomes -1; 16
                            // characters reach 64 bits, and the guard then casts directly, because
                            // a 64-bit shift would wrap to 0.
                            long lValue = nBitCount >= 64 ? (long)nRawValue : ((long)nRawValue | ((long)(ulong.MaxValue >> nBitCount) << nBitCount));
                            strValue = lValue.ToString();
                            dValue = lValue;
                        }
                        else
                        {
                            strValue = nRawValue.ToString();
                            dValue = nRawValue;
                        }
                    }
                    else if (IsUnsignedInteger(t))
                    {
                        strValue = nRawValue.ToString();
                        dValue = nRawValue;
                    }
                    else
                    {
                        LogFile.LogErr(string.Format("不支持值类型{0},获取实际值字符串", Text(t)));
                        return false;
                    }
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
        /// Chooses the decoder by encoding and returns its result and outputs unchanged; an
        /// encoding other than the three known ones returns false with empty outputs.
        /// </summary>
        public static bool GetRawValue(DataTypes dataType, ValueTypes t, ulong nRawValue, int nLength, out string strValue, out double dValue)
        {
            strValue = string.Empty;
            dValue = 0.0f;
            try
            {
                if (dataType == DataTypes.Hex)
                {
                    return GetValueHex(t, nRawValue, nLength, out strValue, out dValue);
                }
                else if (dataType == DataTypes.ASCII)
                {
                    return GetValueASCII(t, nRawValue, nLength, out strValue, out dValue);
                }       
                else if (dataType == DataTypes.ASCIIToHex)
                {
                    return GetValueAsciiToHex(t, nRawValue, nLength, out strValue, out dValue);
                }
                return false;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Same dispatch as GetRawValue, discarding the text output and keeping only the unscaled
        /// double.
        /// </summary>
        public static bool GetRawValueDouble(DataTypes dataType, ValueTypes t, ulong nRawValue, int nLength, out double dValue)
        {
            dValue = 0.0f;
            try
            {
                if (dataType == DataTypes.Hex)
                {
                    string strValue;
                    return GetValueHex(t, nRawValue, nLength, out strValue, out dValue);
                }
                else if (dataType == DataTypes.ASCII)
                {
                    string strValue;
                    return GetValueASCII(t, nRawValue, nLength, out strValue, out dValue);
                }                
                else if (dataType == DataTypes.ASCIIToHex)
                {
                    string strValue;
                    return GetValueAsciiToHex(t, nRawValue, nLength, out strValue, out dValue);
                }
                return false;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Same dispatch as GetRawValue, discarding the double and keeping only the unscaled text.
        /// </summary>
        public static bool GetRawValueString(DataTypes dataType, ValueTypes t, ulong nRawValue, int nLength, out string strValue)
        {
            strValue = string.Empty;            
            try
            {
                if (dataType == DataTypes.Hex)
                {
                    double dValue;
                    return GetValueHex(t, nRawValue, nLength, out strValue, out dValue);
                }
                else if (dataType == DataTypes.ASCII)
                {
                    double dValue;
                    return GetValueASCII(t, nRawValue, nLength, out strValue, out dValue);
                }
                else if (dataType == DataTypes.ASCIIToHex)
                {
                    double dValue;
                    return GetValueAsciiToHex(t, nRawValue, nLength, out strValue, out dValue);
                }
                return false;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Packs nBitCount bits, starting at byte nStartByte, into a ulong, reading the byte with
        /// the lower index as the less significant. If the range runs past the list, or an
        /// exception occurs, it logs and returns 0.
        /// </summary>
        public static ulong GetValueFromAuxData(List<byte> listData, int nStartByte, int nBitCount)
        {
            ulong ret = 0;
            try
            {
                // Rounds bits up to whole bytes: 12 bits give (11/8)+1 = 2 bytes, and 8 bits give
                // 1.
                int nLen = (nBitCount - 1) / 8 + 1;
                ulong nDataTemp = 0;
                // The byte range must lie wholly inside the list; a start byte of 3 with 2 bytes
                // needs at least 5 entries.
                if (nStartByte + nLen <= listData.Count)
                {
                    // Reading from the last byte down to the first shifts earlier bytes lower. For
                    // example, bytes 0x34, 0x12 give 0x12 on the first pass and then 0x1234.
                    for (int i = nLen; i > 0; i--)
                    {
                        nDataTemp = (nDataTemp << 8);
                        nDataTemp = nDataTemp + listData[nStartByte + i - 1];                        
                    }
                    ret = nDataTemp;
                }
                else
                {
                    // The message gives the start byte, the byte length and the available data
                    // length, and the method returns the 0 it started with.
                    LogFile.LogErr(string.Format("获取原始值有误,起始位{0}+ 长度{1}大于RT或DF数据长度{2}", nStartByte, nLen, listData.Count));
                }
                return ret;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return ret;
            }
        }

        /// <summary>
        /// Decodes the raw reading with GetRawValue and then applies a linear scale. On a decode
        /// failure both outputs are reset and false is returned; on success strValue is replaced by
        /// the scaled number, so any decoded string text is not returned.
        /// </summary>
        public static bool GetValue(DataTypes dataType, ValueTypes t, ulong nRawValue, int nLength, double dFactor, double dOffset, out string strValue, out double dValue)
        {
            strValue = string.Empty;
            dValue = 0.0f;
            try
            {
                string strValueRaw;
                double dValueRaw;
                if (!GetRawValue(dataType, t, nRawValue, nLength, out strValueRaw, out dValueRaw))
                {
                    strValue = string.Empty;
                    dValue = 0.0f;
                    return false;
                }                
                // For example a raw 100 with factor 0.1 and offset -40 gives -30. A String type
                // decodes to a double of 0, so its result is just dOffset.
                dValue = dValueRaw * dFactor + dOffset;
                strValue = dValue.ToString();                
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        public enum ParamTypes : byte
        {
            Can,
            CanBin,
            Rs485,
            Rs485Bin,
            Smbus,
            SmbusBin,
            Garravex9s,
            Count
        }
    }
}
