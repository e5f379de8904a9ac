/*
 * Holds the enumerations that describe a signal in a protocol definition (signal kind, start-bit
 * join kind, RS485 data encoding, value type, byte order, input kind, send/receive mode, locked
 * attributes, protocol and file kinds), together with static helpers around them. For most enums
 * there is a default array for choice lists, a Text method that turns a value into display text,
 * and a Get… method that parses that text back. The value-type helpers classify types, give byte
 * sizes and field lengths, and convert to and from BitRegister.FormatType and byte orders. The
 * last region turns a raw UInt64, for example one cut out of a byte list by GetValueFromAuxData,
 * into text and a number. GetValue sends it through GetRawValue to the Hex, ASCII or AsciiToHex
 * decoder and then applies factor and offset. Every field and method is static, so the default
 * arrays are the only shared state.
 */
using static Common.BitRegister;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Common
{
    /// <summary>
    /// Serves only as a container: every method and field is static, so an instance carries no
    /// state.
    /// </summary>
    public class BmsEnum
    {
        #region 信号类型
        /// <summary>
        /// General through Array are 0 to 3. Count is 4 and is not a real kind, and the Text
        /// methods give an empty string for it.
        /// </summary>
        public enum SignalTypes : int
        {
            General = 0,
            Control,
            Multiplexed,
            Array,
            Count,
            /// <summary>
            /// An alias with the same number as General, so it passes through Text and
            /// GetSignalTypes exactly as General does.
            /// </summary>
            CommonSignal = General,
        }

        /// <summary>
        /// These arrays are returned by reference and have public setters, so changing an element
        /// through the getter changes the shared default for every caller.
        /// </summary>
        static BmsEnum.SignalTypes[] _defaultSignalTypes = new BmsEnum.SignalTypes[]
        {
            BmsEnum.SignalTypes.General,
            BmsEnum.SignalTypes.Control,
            BmsEnum.SignalTypes.Multiplexed
        };
        /// <summary>
        /// Offers General, Control and Multiplexed. Array is left out here and appears only in
        /// DefaultEolSignalTypes, where it takes the place of Multiplexed.
        /// </summary>
        public static BmsEnum.SignalTypes[] DefaultSignalTypes
        {
            get { return _defaultSignalTypes; }
            set { _defaultSignalTypes = value; }
        }

        /// <summary>
        /// The EOL variant of the signal-kind list: General, Control and Array.
        /// </summary>
        static BmsEnum.SignalTypes[] _defaultEolSignalTypes = new BmsEnum.SignalTypes[]
        {
            BmsEnum.SignalTypes.General,
            BmsEnum.SignalTypes.Control,
            BmsEnum.SignalTypes.Array
        };
        /// <summary>
        /// The setter replaces the whole array, and every later caller of the getter then sees the
        /// new one.
        /// </summary>
        public static BmsEnum.SignalTypes[] DefaultEolSignalTypes
        {
            get { return _defaultEolSignalTypes; }
            set { _defaultEolSignalTypes = value; }
        }

        /// <summary>
        /// The four resource strings returned here are the same ones GetSignalTypes compares
        /// against, so the pair round-trips as long as those strings differ from one another.
        /// </summary>
        public static string Text(BmsEnum.SignalTypes t)
        {
            string text = string.Empty;
            switch (t)
            {
                case BmsEnum.SignalTypes.General:
                    text = Common.Resource.Resource.GeneralSignal;
                    break;
                case BmsEnum.SignalTypes.Control:
                    text = Common.Resource.Resource.ControlSignal;
                    break;
                case BmsEnum.SignalTypes.Multiplexed:
                    text = Common.Resource.Resource.MultiplexedSignal;
                    break;
                case BmsEnum.SignalTypes.Array:
                    text = Common.Resource.Resource.ArraySignal;
                    break;
                // Count and any value cast from an out-of-range number land here and give an empty
                // string.
                default:
                    break;
            }

            return text;
        }

        /// <summary>
        /// Text that matches no resource string falls back to General. A null str throws.
        /// </summary>
        public static BmsEnum.SignalTypes GetSignalTypes(string str)
        {
            // This starting value is also the result for text that matches none of the branches
            // below.
            BmsEnum.SignalTypes t = BmsEnum.SignalTypes.General;

            // string.Equals is an ordinal, case-sensitive comparison, so text that differs only in
            // case or in spacing falls back to General.
            if (str.Equals(Common.Resource.Resource.GeneralSignal))
            {
                t = BmsEnum.SignalTypes.General;
            }
            else if (str.Equals(Common.Resource.Resource.ControlSignal))
            {
                t = BmsEnum.SignalTypes.Control;
            }
            else if (str.Equals(Common.Resource.Resource.MultiplexedSignal))
            {
                t = BmsEnum.SignalTypes.Multiplexed;
            }
            else if (str.Equals(Common.Resource.Resource.ArraySignal))
            {
                t = BmsEnum.SignalTypes.Array;
            }
            else
            {
                ;
            }
            

            return t;
        }
        #endregion

        #region 起始位拼接类型
        /// <summary>
        /// Backed by byte. Undefined is 0 and Count is 3, and neither of them is in the default
        /// list.
        /// </summary>
        public enum JoinTypes : byte
        {
            Undefined = 0,
            JoinChar,
            Signal,
            Count
        }

        /// <summary>
        /// Offers only the two real join kinds, so a choice list built from it can never select
        /// Undefined.
        /// </summary>
        static BmsEnum.JoinTypes[] _defaultJoinTypes = new BmsEnum.JoinTypes[]
        {
            BmsEnum.JoinTypes.JoinChar,
            BmsEnum.JoinTypes.Signal
        };
        public static BmsEnum.JoinTypes[] DefaultJoinTypes
        {
            get { return _defaultJoinTypes; }
            set { _defaultJoinTypes = value; }
        }


        /// <summary>
        /// Undefined and Count produce an empty string. Signal uses the resource entry signal,
        /// which GetJoinTypes matches as well.
        /// </summary>
        public static string Text(BmsEnum.JoinTypes t)
        {
            string text = string.Empty;
            switch (t)
            {
                case BmsEnum.JoinTypes.JoinChar:
                    text = Common.Resource.Resource.JoinChar;
                    break;
                case BmsEnum.JoinTypes.Signal:
                    text = Common.Resource.Resource.signal;
                    break;
                default:
                    break;
            }

            return text;
        }

        /// <summary>
        /// Text that matches nothing gives Undefined. IsSelectType is true only for Signal.
        /// </summary>
        public static BmsEnum.JoinTypes GetJoinTypes(string str)
        {
            // Undefined stays the result unless one of the two resource strings matches exactly.
            BmsEnum.JoinTypes t = BmsEnum.JoinTypes.Undefined;
            if (str.Equals(Common.Resource.Resource.JoinChar))
            {
                t = BmsEnum.JoinTypes.JoinChar;
            }
            else if (str.Equals(Common.Resource.Resource.signal))
            {
                t = BmsEnum.JoinTypes.Signal;
            }
            else
            {
                ;
            }


            return t;
        }

        /// <summary>
        /// Undefined, JoinChar and Count all return false here.
        /// </summary>
        public static bool IsSelectType(BmsEnum.JoinTypes t)
        {
            if (BmsEnum.JoinTypes.Signal == t)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region RS485数据类型
        /// <summary>
        /// Hex is 0, ASCII is 1, ASCIIToHex is 2 and Count is 3. HexDecimal, String and Character
        /// are aliases for those three numbers, so every method treats an alias exactly like the
        /// value it names.
        /// </summary>
        public enum DataTypes : byte
        {
            Hex = 0,
            ASCII,
            ASCIIToHex,
            Count,
            HexDecimal = Hex,
            String = ASCII,
            Character = ASCIIToHex,
        }

        /// <summary>
        /// Lists the three real encodings in numeric order and leaves Count out.
        /// </summary>
        static BmsEnum.DataTypes[] _defaultDataTypes = new BmsEnum.DataTypes[]
        {
            BmsEnum.DataTypes.Hex,
            BmsEnum.DataTypes.ASCII,
            BmsEnum.DataTypes.ASCIIToHex
        };
        public static BmsEnum.DataTypes[] DefaultDataTypes
        {
            get { return _defaultDataTypes; }
            set { _defaultDataTypes = value; }
        }


        /// <summary>
        /// Hex and ASCII use fixed literal text, while ASCIIToHex takes its text from the resource
        /// class. GetDataTypes compares against exactly these strings.
        /// </summary>
        public static string Text(BmsEnum.DataTypes t)
        {
            string text = string.Empty;
            switch (t)
            {
                case BmsEnum.DataTypes.Hex:
                    text = "Hex";
                    break;
                case BmsEnum.DataTypes.ASCII:
                    text = "ASCII";
                    break;
                case BmsEnum.DataTypes.ASCIIToHex:
                    text = Common.Resource.Resource.AsciiToHex;
                    break;
                default:
                    break;
            }

            return text;
        }

        /// <summary>
        /// Unknown text falls back to Hex.
        /// </summary>
        public static BmsEnum.DataTypes GetDataTypes(string str)
        {
            // The Hex starting value means text such as "hex" or "ascii" in lower case parses as
            // Hex.
            BmsEnum.DataTypes t = BmsEnum.DataTypes.Hex;
            if (str.Equals("Hex"))
            {
                t = BmsEnum.DataTypes.Hex;
            }
            else if (str.Equals("ASCII"))
            {
                t = BmsEnum.DataTypes.ASCII;
            }
            else if (str.Equals(Common.Resource.Resource.AsciiToHex))
            {
                t = BmsEnum.DataTypes.ASCIIToHex;
            }
            else
            {
                ;
            }

            return t;
        }
        #endregion

        #region 值类型
        /// <summary>
        /// Backed by byte. Undefined is 0, Signed 1, Unsigned 2, Bit 3, then Int8 through Uint64
        /// are 4 to 11 with signed and unsigned alternating, Float 12, Double 13, String 14 and
        /// Count 15.
        /// </summary>
        public enum ValueTypes : byte
        {
            Undefined = 0,
            Signed,
            Unsigned,
            Bit,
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
        /// Offers Signed, Unsigned, Float and Double only. It has no fixed-width integer and no
        /// String.
        /// </summary>
        static BmsEnum.ValueTypes[] _defaultGarravexValueTypes = new BmsEnum.ValueTypes[]
        {
            BmsEnum.ValueTypes.Signed,
            BmsEnum.ValueTypes.Unsigned,
            BmsEnum.ValueTypes.Float,
            BmsEnum.ValueTypes.Double
        };
        /// <summary>
        /// Like the other default arrays, the getter returns the stored array itself, not a copy.
        /// </summary>
        public static BmsEnum.ValueTypes[] DefaultGarravexValueTypes
        {
            get { return _defaultGarravexValueTypes; }
            set { _defaultGarravexValueTypes = value; }
        }
        /// <summary>
        /// The Hex list has no 8-bit or 16-bit fixed types, because ConvertValueTypes folds those
        /// formats into Signed or Unsigned for Hex. Int32 and Uint32 are still offered.
        /// </summary>
        static BmsEnum.ValueTypes[] _default485HexValueTypes = new BmsEnum.ValueTypes[]
        {
            BmsEnum.ValueTypes.Signed,
            BmsEnum.ValueTypes.Unsigned,
            BmsEnum.ValueTypes.Int32,
            BmsEnum.ValueTypes.Uint32,
            BmsEnum.ValueTypes.Float,
            BmsEnum.ValueTypes.Double,
            BmsEnum.ValueTypes.String
        };
        /// <summary>
        /// GetValueTypesRs485 copies this array for DataTypes.Hex.
        /// </summary>
        public static BmsEnum.ValueTypes[] Default485HexValueTypes
        {
            get { return _default485HexValueTypes; }
            set { _default485HexValueTypes = value; }
        }

        /// <summary>
        /// For ASCII the list has fixed-width integers up to 32 bits plus Float, Double and String.
        /// Signed, Unsigned and Bit are left out, even though GetValueASCII can decode Bit.
        /// </summary>
        static BmsEnum.ValueTypes[] _default485ASCIIValueTypes = new BmsEnum.ValueTypes[]
        {
            BmsEnum.ValueTypes.Int8,
            BmsEnum.ValueTypes.Uint8,
            BmsEnum.ValueTypes.Int16,
            BmsEnum.ValueTypes.Uint16,
            BmsEnum.ValueTypes.Int32,
            BmsEnum.ValueTypes.Uint32,
            BmsEnum.ValueTypes.Float,
            BmsEnum.ValueTypes.Double,
            BmsEnum.ValueTypes.String
        };
        /// <summary>
        /// GetValueTypesRs485 copies this array for DataTypes.ASCII.
        /// </summary>
        public static BmsEnum.ValueTypes[] Default485ASCIIValueTypes
        {
            get { return _default485ASCIIValueTypes; }
            set { _default485ASCIIValueTypes = value; }
        }

        /// <summary>
        /// Its contents match the ASCII list, but it is a separate array, so replacing or editing
        /// one does not change the other.
        /// </summary>
        static BmsEnum.ValueTypes[] _default485AsciiToHexValueTypes = new BmsEnum.ValueTypes[]
        {
            BmsEnum.ValueTypes.Int8,
            BmsEnum.ValueTypes.Uint8,
            BmsEnum.ValueTypes.Int16,
            BmsEnum.ValueTypes.Uint16,
            BmsEnum.ValueTypes.Int32,
            BmsEnum.ValueTypes.Uint32,
            BmsEnum.ValueTypes.Float,
            BmsEnum.ValueTypes.Double,
            BmsEnum.ValueTypes.String
        };
        /// <summary>
        /// GetValueTypesRs485 copies this array for DataTypes.ASCIIToHex.
        /// </summary>
        public static BmsEnum.ValueTypes[] Default485AsciiToHexValueTypes
        {
            get { return _default485AsciiToHexValueTypes; }
            set { _default485AsciiToHexValueTypes = value; }
        }

        /// <summary>
        /// Signed and Unsigned are capitalised, while the fixed types are in lower case. Undefined
        /// and Count give an empty string.
        /// </summary>
        public static string Text(BmsEnum.ValueTypes t)
        {
            try
            {
                string text = string.Empty;
                switch (t)
                {
                    case ValueTypes.Signed:
                        text = "Signed";
                        break;
                    case ValueTypes.Unsigned:
                        text = "Unsigned";
                        break;
                    case ValueTypes.Bit:
                        text = "bit";
                        break;
                    case ValueTypes.Int8:
                        text = "int8";
                        break;
                    case ValueTypes.Int16:
                        text = "int16";
                        break;
                    case ValueTypes.Int32:
                        text = "int32";
                        break;
                    case ValueTypes.Int64:
                        text = "int64";
                        break;
                    case ValueTypes.Uint8:
                        text = "uint8";
                        break;
                    case ValueTypes.Uint16:
                        text = "uint16";
                        break;
                    case ValueTypes.Uint32:
                        text = "uint32";
                        break;
                    case ValueTypes.Uint64:
                        text = "uint64";
                        break;
                    case ValueTypes.Float:
                        text = "float";
                        break;
                    case ValueTypes.Double:
                        text = "double";
                        break;
                    case ValueTypes.String:
                        text = "string";
                        break;
                    default:
                        break;
                }

                return text;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// Unknown text, and also "int64"-style names missing here such as "uint64", give
        /// Undefined. A null str is caught and logged.
        /// </summary>
        public static BmsEnum.ValueTypes GetValueTypes(string str)
        {
            // t stays Undefined until a branch matches, so both the no-match path and the catch
            // return Undefined.
            BmsEnum.ValueTypes t = BmsEnum.ValueTypes.Undefined;
            try
            {
                // The comparisons are case-sensitive: "signed" or "Int8" match nothing, and only
                // the exact spellings produced by Text parse.
                if (str.Equals("Signed"))
                {
                    t = BmsEnum.ValueTypes.Signed;
                }
                else if (str.Equals("Unsigned"))
                {
                    t = BmsEnum.ValueTypes.Unsigned;
                }
                else if (str.Equals("bit"))
                {
                    t = BmsEnum.ValueTypes.Bit;
                }
                else if (str.Equals("int8"))
                {
                    t = BmsEnum.ValueTypes.Int8;
                }
                else if (str.Equals("int16"))
                {
                    t = BmsEnum.ValueTypes.Int16;
                }
                else if (str.Equals("int32"))
                {
                    t = BmsEnum.ValueTypes.Int32;
                }
                else if (str.Equals("int64"))
                {
                    t = BmsEnum.ValueTypes.Int64;
                }
                else if (str.Equals("uint8"))
                {
                    t = BmsEnum.ValueTypes.Uint8;
                }
                else if (str.Equals("uint16"))
                {
                    t = BmsEnum.ValueTypes.Uint16;
                }
                else if (str.Equals("uint32"))
                {
                    t = BmsEnum.ValueTypes.Uint32;
                }
                else if (str.Equals("float"))
                {
                    t = BmsEnum.ValueTypes.Float;
                }
                else if (str.Equals("double"))
                {
                    t = BmsEnum.ValueTypes.Double;
                }
                else if (str.Equals("string"))
                {
                    t = BmsEnum.ValueTypes.String;
                }
                else
                {
                    ;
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
        /// Signed, Unsigned and Bit take their width from the signal. String takes its width from
        /// its length. Every other type, including Undefined, counts as fixed.
        /// </summary>
        public static bool IsFixedLen(BmsEnum.ValueTypes t)
        {
            // Example: Int16 returns true, and GetValueTypesSize then gives 2. Undefined also
            // returns true but has size 0, so GetLength(Hex, Undefined) succeeds with nLen 0.
            if ((BmsEnum.ValueTypes.Signed == t) || (BmsEnum.ValueTypes.Unsigned == t)
                || (BmsEnum.ValueTypes.Bit == t) || (BmsEnum.ValueTypes.String== t))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Covers the variable-length Signed and the four fixed signed integers. Float, Double and
        /// Bit are excluded.
        /// </summary>
        public static bool IsSignedInteger(BmsEnum.ValueTypes t)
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
                    break;
            }
            return false;
        }

        /// <summary>
        /// The unsigned counterpart of IsSignedInteger. Bit is in neither set, so IsInteger is
        /// false for Bit.
        /// </summary>
        public static bool IsUnsignedInteger(BmsEnum.ValueTypes t)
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
                    break;
            }
            return false;
        }

        /// <summary>
        /// True for the ten integer kinds. Bit, Float, Double, String, Undefined and Count return
        /// false. GetCalcColWidthStr and GetValueASCII branch on this result.
        /// </summary>
        public static bool IsInteger(BmsEnum.ValueTypes t)
        {
            if (true == IsSignedInteger(t) || true == IsUnsignedInteger(t))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Float and Double count as signed, so IsSigned is not the same as IsSignedInteger.
        /// </summary>
        public static bool IsSigned(BmsEnum.ValueTypes t)
        {
            // Example: Float gives true, Uint8 gives false, and Bit gives false here and also from
            // IsUnsigned.
            if (true == IsSignedInteger(t) || (BmsEnum.ValueTypes.Float == t)
                || (BmsEnum.ValueTypes.Double == t))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Gives exactly the same result as IsUnsignedInteger, since no floating type counts as
        /// unsigned.
        /// </summary>
        public static bool IsUnsigned(BmsEnum.ValueTypes t)
        {
            if (true == IsUnsignedInteger(t))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Int32, Uint32 and Float are the same three types for which GetEndianTypesFromValueTypes
        /// offers DefaultEndianTypes32 and ConvertFormatType maps the special orders.
        /// </summary>
        public static bool IsSupportSpecialEndian32(BmsEnum.ValueTypes t)
        {
            if ((BmsEnum.ValueTypes.Int32 == t) || (BmsEnum.ValueTypes.Uint32 == t)
                || (BmsEnum.ValueTypes.Float == t))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Only Double qualifies. Int64 and Uint64 are not included, so
        /// GetEndianTypesFromValueTypes offers them only the normal orders.
        /// </summary>
        public static bool IsSupportSpecialEndian64(BmsEnum.ValueTypes t)
        {
            if (BmsEnum.ValueTypes.Double == t)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Size in bytes for the fixed types only. Signed, Unsigned, Bit and String log and return
        /// 0, so callers must check IsFixedLen first.
        /// </summary>
        public static uint GetValueTypesSize(BmsEnum.ValueTypes t)
        {
            // Stays 0 for every type the switch does not size, and that 0 is what callers receive.
            uint nSizeByte = 0;
            switch (t)
            {
                case ValueTypes.Uint8:
                case ValueTypes.Int8:
                    nSizeByte = 1;
                    break;
                case ValueTypes.Int16:
                case ValueTypes.Uint16:
                    nSizeByte = 2;
                    break;
                case ValueTypes.Uint32:
                case ValueTypes.Int32:
                    nSizeByte = 4;
                    break;
                case ValueTypes.Uint64:
                case ValueTypes.Int64:
                    nSizeByte = 8;
                    break;
                case ValueTypes.Float:
                    // In C# sizeof(float) is the constant 4 and sizeof(double) is 8, the same as
                    // the 32-bit and 64-bit integer cases above.
                    nSizeByte = sizeof(float);
                    break;
                case ValueTypes.Double:
                    nSizeByte = sizeof(double);
                    break;
                // Undefined and Count also end up here, and for them Text puts an empty name into
                // the logged message.
                default:
                    LogFile.LogErr(string.Format("不支持对值类型{0}计算字节长度", Text(t)));
                    break;
            }

            return nSizeByte;
        }

        /// <summary>
        /// Reports the fixed field width: bits for Hex, hex characters for ASCIIToHex (2 per byte).
        /// Example: Int32 gives 32 and 8. It returns false with 0 for ASCII and for variable-length
        /// types.
        /// </summary>
        public static bool GetLength(BmsEnum.DataTypes dataType, BmsEnum.ValueTypes t, out int nLen)
        {
            // Set before any test, so every false return leaves nLen at 0.
            nLen = 0;

            // Hex lengths are in bits. Example: Double gives 8 bytes times 8, which is 64.
            if (BmsEnum.DataTypes.Hex == dataType)
            {
                if (BmsEnum.IsFixedLen(t))
                {
                    nLen = (int)GetValueTypesSize(t) * 8;
                    return true;
                }
            }
            else if (BmsEnum.DataTypes.ASCIIToHex == dataType)
            {
                // ASCIIToHex lengths are in hex characters. Example: Uint16 gives 2 bytes times 2,
                // which is 4 characters.
                if (BmsEnum.IsFixedLen(t))
                {
                    nLen = (int)GetValueTypesSize(t) * 2;
                    return true;
                }
            }

            // Reached for ASCII, for Count or out-of-range data types, and for the variable-length
            // types under Hex or ASCIIToHex.
            return false;
        }

        /// <summary>
        /// 获取对应输入的最大长度
        /// </summary>
        /// <param name="dataType"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public static int GetInputLengthMax(BmsEnum.DataTypes dataType, BmsEnum.ValueTypes t)
        {
            // int.MaxValue is the result when no branch sets a limit: ASCII with any type except
            // String, and any unknown data type.
            int nLen = int.MaxValue;

            if (BmsEnum.DataTypes.Hex == dataType)
            {
                // Fixed types get their width in bits. Example: Int16 gives 16.
                if (BmsEnum.IsFixedLen(t))
                {
                    nLen = (int)GetValueTypesSize(t) * 8;
                }
                else
                {
                    // Signed, Unsigned, Bit and String are capped at 64 bits, the width of the
                    // UInt64 raw value that the decoders take.
                    nLen = 64;
                }
            }
            else if (BmsEnum.DataTypes.ASCII == dataType)
            {
                // An ASCII string is limited to 8 characters, which is the 8-byte buffer
                // GetValueASCII builds from the raw UInt64.
                if (BmsEnum.ValueTypes.String == t)
                {
                    nLen = 8;
                }
            }
            else if (BmsEnum.DataTypes.ASCIIToHex == dataType)
            {
                if (BmsEnum.IsFixedLen(t))
                {
                    // Two hex characters per byte. Example: Float gives 8 characters and Double
                    // gives 16.
                    nLen = (int)GetValueTypesSize(t) * 2;
                }
                else
                {
                    // String keeps the 8-byte cap. Signed, Unsigned and Bit get 16 hex characters,
                    // which is 64 bits at 4 bits per character.
                    if (BmsEnum.ValueTypes.String == t)
                    {
                        nLen = 8;
                    }
                    else
                    {
                        nLen = 16;
                    }
                    
                }
            }

            return nLen;
        }

        /// <summary>
        /// Sample text used to size a grid column. Strings get one character per signal unit,
        /// integers get 8 digits, and everything else uses a fixed decimal pattern.
        /// </summary>
        public static string GetCalcColWidthStr(BmsEnum.ValueTypes t, uint nSignalLen)
        {
            // Only the length of the sample matters for sizing. Example: String with nSignalLen 5
            // gives "00000", and with 0 it gives an empty string.
            StringBuilder signalValues = new StringBuilder();
            if (BmsEnum.ValueTypes.String == t)
            {
                for (int nIdx = 0; nIdx < nSignalLen; nIdx++)
                {
                    signalValues.Append("0");
                }
            }
            else if (BmsEnum.IsInteger(t))
            {
                // Every integer kind gets the same 8-digit sample, whatever its width.
                signalValues.Append("00000000");
            }
            else
            {
                // Float, Double, Bit, Undefined and Count all get this 10-character sample.
                signalValues.Append("000.000000");
            }
            return signalValues.ToString();
        }

        /// <summary>
        /// Bit counts by data type. Hex passes nSignalLen through. ASCII Bit is one character,
        /// which is 8. ASCIIToHex non-string uses 2 characters per byte. Example: 8 characters give
        /// 32 bits.
        /// </summary>
        public static uint GetBitCount(BmsEnum.DataTypes dataType, BmsEnum.ValueTypes t, uint nSignalLen)
        {
            // Starting from nSignalLen means Hex and any unknown data type return the length
            // unchanged.
            uint bitCount = nSignalLen;

            if (BmsEnum.DataTypes.ASCII == dataType)
            {
                if (BmsEnum.ValueTypes.Bit == t)
                {
                    bitCount = 8;
                }
                else if (BmsEnum.ValueTypes.String == t)
                {
                    // One byte per character. Example: 4 characters give 32 bits.
                    bitCount = nSignalLen * 8;
                }
                else
                {
                    // GetValueTypesSize returns bytes, so the ASCII fixed types here scale it by 8
                    // to give bits.
                    bitCount = BmsEnum.GetValueTypesSize(t) * 8;
                }
            }
            else if (BmsEnum.DataTypes.ASCIIToHex == dataType)
            {
                // Strings in ASCIIToHex are also counted at one byte per character here, not at
                // two hex characters per byte.
                if (BmsEnum.ValueTypes.String == t)
                {
                    bitCount = nSignalLen * 8;
                }
                else
                {
                    // Integer division drops an odd trailing character. Example: 5 characters give
                    // 5/2 = 2 bytes, which is 16 bits.
                    bitCount = nSignalLen / 2 * 8;
                }
            }

            return bitCount;
        }

        /// <summary>
        /// Hex folds every format of 16 bits or less into Signed or Unsigned, because CAN-style
        /// fields are sized in bits. ASCII has no Special_* cases, so those formats log and return
        /// Undefined there. nDataFormat is cast to BitRegister.FormatType without a range check.
        /// </summary>
        public static BmsEnum.ValueTypes ConvertValueTypes(BmsEnum.DataTypes dataType, uint nDataFormat, bool isSigned)
        {
            // Undefined is the result for formats that no case handles and for unknown data types.
            BmsEnum.ValueTypes t = BmsEnum.ValueTypes.Undefined;
            try
            {
                if (BmsEnum.DataTypes.Hex == dataType)
                {
                    switch ((BitRegister.FormatType)nDataFormat)
                    {
                        case FormatType.Type_bit:
                        case FormatType.Type_uint8:
                        case FormatType.Type_uint16:
                        case FormatType.Type_int16:
                        case FormatType.Type_int8:
                            // Under Hex the format's own sign is ignored and isSigned decides.
                            // Example: Type_int8 with isSigned false gives Unsigned, not a signed
                            // type.
                            t = isSigned ? BmsEnum.ValueTypes.Signed : BmsEnum.ValueTypes.Unsigned;
                            break;
                        case FormatType.Type_uint32:
                            // Type_uint32 and Type_int32 keep their own signedness here, and
                            // isSigned is not consulted.
                            t = BmsEnum.ValueTypes.Uint32;
                            break;
                        case FormatType.Type_int32:
                            t = BmsEnum.ValueTypes.Int32;
                            break;
                        case FormatType.Type_float:
                            t = BmsEnum.ValueTypes.Float;
                            break;
                        case FormatType.Type_double:
                            t = BmsEnum.ValueTypes.Double;
                            break;
                        case FormatType.Type_string:
                            t = BmsEnum.ValueTypes.String;
                            break;
                        case FormatType.Special_Long:
                            // ConvertFormatType maps both Int32 and Uint32 to Special_Long, so
                            // this isSigned test is what restores the sign.
                            t = isSigned ? BmsEnum.ValueTypes.Int32 : BmsEnum.ValueTypes.Uint32;
                            break;
                        case FormatType.Special_Float:
                            t = BmsEnum.ValueTypes.Float;
                            break;
                        case FormatType.Special_Double:
                            t = BmsEnum.ValueTypes.Double;
                            break;
                        // Any format value that is not listed above logs through LogFile.LogErr
                        // and leaves t as Undefined.
                        default:
                            LogFile.LogErr(string.Format("不支持{0},{1}转成值类型", Text(dataType), FormatToStr((BitRegister.FormatType)nDataFormat)));
                            break;
                    }
                }
                else if (BmsEnum.DataTypes.ASCII == dataType)
                {
                    // ASCII maps one to one and ignores isSigned. Type_bit becomes Bit here,
                    // whereas Hex turns it into Signed or Unsigned.
                    switch ((BitRegister.FormatType)nDataFormat)
                    {
                        case FormatType.Type_bit:
                            t = BmsEnum.ValueTypes.Bit;
                            break;
                        case FormatType.Type_uint8:
                            t = BmsEnum.ValueTypes.Uint8;
                            break;
                        case FormatType.Type_uint16:
                            t = BmsEnum.ValueTypes.Uint16;
                            break;
                        case FormatType.Type_uint32:
                            t = BmsEnum.ValueTypes.Uint32;
                            break;
                        case FormatType.Type_int8:
                            t = BmsEnum.ValueTypes.Int8;
                            break;
                        case FormatType.Type_int16:
                            t = BmsEnum.ValueTypes.Int16;
                            break;
                        case FormatType.Type_int32:
                            t = BmsEnum.ValueTypes.Int32;
                            break;
                        case FormatType.Type_float:
                            t = BmsEnum.ValueTypes.Float;
                            break;
                        case FormatType.Type_double:
                            t = BmsEnum.ValueTypes.Double;
                            break;
                        case FormatType.Type_string:
                            t = BmsEnum.ValueTypes.String;
                            break;
                        // The three Special_* formats reach this default under ASCII.
                        default:
                            LogFile.LogErr(string.Format("不支持{0},{1}转成值类型", Text(dataType), FormatToStr((BitRegister.FormatType)nDataFormat)));
                            break;
                    }
                }
                else if(BmsEnum.DataTypes.ASCIIToHex == dataType)
                {
                    // ASCIIToHex follows the ASCII mapping for the plain formats and the Hex
                    // mapping for the Special_* formats.
                    switch ((BitRegister.FormatType)nDataFormat)
                    {
                        case FormatType.Type_bit:
                            t = BmsEnum.ValueTypes.Bit;
                            break;
                        case FormatType.Type_uint8:
                            t = BmsEnum.ValueTypes.Uint8;
                            break;
                        case FormatType.Type_uint16:
                            t = BmsEnum.ValueTypes.Uint16;
                            break;
                        case FormatType.Type_uint32:
                            t = BmsEnum.ValueTypes.Uint32;
                            break;
                        case FormatType.Type_int8:
                            t = BmsEnum.ValueTypes.Int8;
                            break;
                        case FormatType.Type_int16:
                            t = BmsEnum.ValueTypes.Int16;
                            break;
                        case FormatType.Type_int32:
                            t = BmsEnum.ValueTypes.Int32;
                            break;
                        case FormatType.Type_float:
                            t = BmsEnum.ValueTypes.Float;
                            break;
                        case FormatType.Type_double:
                            t = BmsEnum.ValueTypes.Double;
                            break;
                        case FormatType.Type_string:
                            t = BmsEnum.ValueTypes.String;
                            break;
                        case FormatType.Special_Long:
                            t = isSigned ? BmsEnum.ValueTypes.Int32 : BmsEnum.ValueTypes.Uint32;
                            break;
                        case FormatType.Special_Float:
                            t = BmsEnum.ValueTypes.Float;
                            break;
                        case FormatType.Special_Double:
                            t = BmsEnum.ValueTypes.Double;
                            break;
                        default:
                            LogFile.LogErr(string.Format("不支持{0},{1}转成值类型", Text(dataType), FormatToStr((BitRegister.FormatType)nDataFormat)));
                            break;
                    }
                }
                else
                {
                    // Count or any out-of-range data type returns Undefined without logging.
                    ;
                }
               
                return t;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return BmsEnum.ValueTypes.Undefined;
            }
        }

        /// <summary>
        /// ToList copies the default array, so adding to or removing from the returned list leaves
        /// the shared defaults unchanged. Count gives an empty list.
        /// </summary>
        public static List<BmsEnum.ValueTypes> GetValueTypesRs485(BmsEnum.DataTypes t)
        {
            List<BmsEnum.ValueTypes> listValueTypes = new List<BmsEnum.ValueTypes>();

            try
            {
                switch (t)
                {
                    case BmsEnum.DataTypes.Hex:
                        listValueTypes = BmsEnum.Default485HexValueTypes.ToList();
                        break;
                    case BmsEnum.DataTypes.ASCII:
                        listValueTypes = BmsEnum.Default485ASCIIValueTypes.ToList();
                        break;
                    case BmsEnum.DataTypes.ASCIIToHex:
                        listValueTypes = BmsEnum.Default485AsciiToHexValueTypes.ToList();
                        break;

                    default:
                        break;
                }

                return listValueTypes;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                // Also reached if a default array was set to null, because ToList on null throws.
                return new List<ValueTypes>();
            }
        }

        /// <summary>
        /// Normal byte orders map each value type to a plain format. Special orders map only 32-bit
        /// types and float to Special_Long or Special_Float, and double to Special_Double. Int32
        /// and Uint32 both give Special_Long, so signedness has to travel separately;
        /// ConvertValueTypes takes isSigned for that.
        /// </summary>
        public static BitRegister.FormatType ConvertFormatType(BmsEnum.ValueTypes vt, BmsEnum.EndianTypes et)
        {
            // Type_bit is also what an unsupported type returns, after logging.
            BitRegister.FormatType t = BitRegister.FormatType.Type_bit;
            // Only Motorola and Intel are normal. Every other value, including Count, takes the
            // special branch below.
            if (IsNormalEndianType(et))
            {
                switch (vt)
                {
                    // Signed and Unsigned have a variable length, so they map to the 8-bit formats
                    // as placeholders for signedness only.
                    case BmsEnum.ValueTypes.Signed:
                        // Example: Signed with Intel gives Type_int8, and ConvertValueTypes under
                        // Hex turns Type_int8 back into Signed or Unsigned according to isSigned.
                        t = BitRegister.FormatType.Type_int8;
                        break;
                    case BmsEnum.ValueTypes.Unsigned:
                        t = BitRegister.FormatType.Type_uint8;
                        break;
                    case BmsEnum.ValueTypes.Uint8:
                        t = BitRegister.FormatType.Type_uint8;
                        break;
                    case BmsEnum.ValueTypes.Int8:
                        t = BitRegister.FormatType.Type_int8;
                        break;
                    case BmsEnum.ValueTypes.Int16:
                        t = BitRegister.FormatType.Type_int16;
                        break;
                    case BmsEnum.ValueTypes.Uint16:
                        t = BitRegister.FormatType.Type_uint16;
                        break;
                    case BmsEnum.ValueTypes.Uint32:
                        t = BitRegister.FormatType.Type_uint32;
                        break;
                    case BmsEnum.ValueTypes.Int32:
                        t = BitRegister.FormatType.Type_int32;
                        break;
                    case BmsEnum.ValueTypes.Float:
                        t = BitRegister.FormatType.Type_float;
                        break;
                    case BmsEnum.ValueTypes.Double:
                        t = BitRegister.FormatType.Type_double;
                        break;
                    case BmsEnum.ValueTypes.String:
                        t = BitRegister.FormatType.Type_string;
                        break;
                    // Bit, Int64, Uint64, Undefined and Count end up here. Bit therefore logs and
                    // still returns Type_bit through the default.
                    default:
                        LogFile.LogErr(string.Format("不支持对值类型{0}转换成FormatType类型", Text(vt)));
                        break;
                }
            }
            else
            {
                // Any other value type with a special order logs and falls back to Type_bit.
                switch (vt)
                {
                    case BmsEnum.ValueTypes.Uint32:
                        // Uint32 and Int32 share Special_Long, so the sign has to travel
                        // separately.
                        t = BitRegister.FormatType.Special_Long;
                        break;
                    case BmsEnum.ValueTypes.Int32:
                        t = BitRegister.FormatType.Special_Long;
                        break;
                    case BmsEnum.ValueTypes.Float:
                        t = BitRegister.FormatType.Special_Float;
                        break;
                    case BmsEnum.ValueTypes.Double:
                        t = BitRegister.FormatType.Special_Double;
                        break;

                    default:
                        LogFile.LogErr(string.Format("不支持对值类型{0}转换成FormatType类型", Text(vt)));
                        break;
                }
            }


            return t;
        }
        #endregion

        #region 字节序
        /// <summary>
        /// Backed by int. Motorola is 0 and Intel is 1, the four 32-bit orders are 2 to 5, the four
        /// 64-bit orders are 6 to 9, and Count is 10. ConvertEndianTypes adds an index to ABCD or
        /// ABCDEFGH, so each group must stay consecutive.
        /// </summary>
        public enum EndianTypes : int
        {
            Motorola = 0,
            Intel,
            ABCD,
            CDAB,
            BADC,
            DCBA,
            ABCDEFGH,
            GHEFCDAB,
            BADCFEHG,
            HGFEDCBA,
            Count,
            /// <summary>
            /// An alias for HGFEDCBA (9), so its Text is "HG FE DC BA" and parsing that text
            /// returns HGFEDCBA.
            /// </summary>
            BigStringIntel = HGFEDCBA,
        }
        /// <summary>
        /// GetEndianTypesFromValueTypes uses this list for ASCII data and for every value type that
        /// has no special orders.
        /// </summary>
        static EndianTypes[] _defaultEndianTypesNormal = new EndianTypes[]
        {
            EndianTypes.Motorola,
            EndianTypes.Intel
        };
        public static EndianTypes[] DefaultEndianTypesNormal
        {
            get{ return _defaultEndianTypesNormal; }
            set{ _defaultEndianTypesNormal = value; }
        }

        /// <summary>
        /// The two normal orders followed by the four 32-bit orders, in numeric order.
        /// </summary>
        static EndianTypes[] _defaultEndianTypes32 = new EndianTypes[]
        {
            EndianTypes.Motorola,
            EndianTypes.Intel,
            EndianTypes.ABCD,
            EndianTypes.CDAB,
            EndianTypes.BADC,
            EndianTypes.DCBA
        };
        public static EndianTypes[] DefaultEndianTypes32
        {
            get{ return _defaultEndianTypes32; }
            set{ _defaultEndianTypes32 = value; }
        }

        /// <summary>
        /// The two normal orders followed by the four 64-bit orders.
        /// </summary>
        static EndianTypes[] _defaultEndianTypes64 = new EndianTypes[]
        {
            EndianTypes.Motorola,
            EndianTypes.Intel,
            EndianTypes.ABCDEFGH,
            EndianTypes.GHEFCDAB,
            EndianTypes.BADCFEHG,
            EndianTypes.HGFEDCBA
        };
        public static EndianTypes[] DefaultEndianTypes64
        {
            get{ return _defaultEndianTypes64; }
            set{ _defaultEndianTypes64 = value; }
        }

        /// <summary>
        /// Each special order is written as two-letter groups separated by single spaces. Count and
        /// out-of-range values give an empty string.
        /// </summary>
        public static string Text(BmsEnum.EndianTypes t)
        {
            string text = string.Empty;
            switch (t)
            {
                case BmsEnum.EndianTypes.Motorola:
                    text = "Motorola";
                    break;
                case BmsEnum.EndianTypes.Intel:
                    text = "Intel";
                    break;
                case BmsEnum.EndianTypes.ABCD:
                    text = "AB CD";
                    break;
                case BmsEnum.EndianTypes.CDAB:
                    text = "CD AB";
                    break;
                case BmsEnum.EndianTypes.BADC:
                    text = "BA DC";
                    break;
                case BmsEnum.EndianTypes.DCBA:
                    text = "DC BA";
                    break;
                case BmsEnum.EndianTypes.ABCDEFGH:
                    text = "AB CD EF GH";
                    break;
                case BmsEnum.EndianTypes.GHEFCDAB:
                    text = "GH EF CD AB";
                    break;
                case BmsEnum.EndianTypes.BADCFEHG:
                    text = "BA DC FE HG";
                    break;
                case BmsEnum.EndianTypes.HGFEDCBA:
                    text = "HG FE DC BA";
                    break;
                default:
                    break;
            }

            return text;
        }

        /// <summary>
        /// Unknown text falls back to Intel. These strings must stay identical to those in
        /// Text(EndianTypes) so the round trip holds.
        /// </summary>
        public static BmsEnum.EndianTypes GetEndianTypes(string str)
        {
            // An unknown string gives Intel. ConvertEndianTypes without an index treats an unknown
            // bOrder as Motorola instead.
            BmsEnum.EndianTypes t = BmsEnum.EndianTypes.Intel;
            if (str.Equals("Motorola"))
            {
                t = BmsEnum.EndianTypes.Motorola;
            }
            else if (str.Equals("Intel"))
            {
                t = BmsEnum.EndianTypes.Intel;
            }
            else if (str.Equals("AB CD"))
            {
                t = BmsEnum.EndianTypes.ABCD;
            }
            else if (str.Equals("CD AB"))
            {
                t = BmsEnum.EndianTypes.CDAB;
            }
            else if (str.Equals("BA DC"))
            {
                t = BmsEnum.EndianTypes.BADC;
            }
            else if (str.Equals("DC BA"))
            {
                t = BmsEnum.EndianTypes.DCBA;
            }
            else if (str.Equals("AB CD EF GH"))
            {
                t = BmsEnum.EndianTypes.ABCDEFGH;
            }
            else if (str.Equals("GH EF CD AB"))
            {
                t = BmsEnum.EndianTypes.GHEFCDAB;
            }
            else if (str.Equals("BA DC FE HG"))
            {
                t = BmsEnum.EndianTypes.BADCFEHG;
            }
            else if (str.Equals("HG FE DC BA"))
            {
                t = BmsEnum.EndianTypes.HGFEDCBA;
            }
            else
            {
                ;
            }


            return t;
        }

        /// <summary>
        /// Together with IsSpecialEndianType32 and IsSpecialEndianType64, this puts each real order
        /// in exactly one group. Count belongs to none of them.
        /// </summary>
        public static bool IsNormalEndianType(BmsEnum.EndianTypes t)
        {
            if ((BmsEnum.EndianTypes.Motorola == t) || (BmsEnum.EndianTypes.Intel == t))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// True for the four orders numbered 2 to 5.
        /// </summary>
        public static bool IsSpecialEndianType32(BmsEnum.EndianTypes t)
        {
            if ((BmsEnum.EndianTypes.ABCD == t) || (BmsEnum.EndianTypes.CDAB == t)
                || (BmsEnum.EndianTypes.BADC == t) || (BmsEnum.EndianTypes.DCBA == t))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// True for the four orders numbered 6 to 9.
        /// </summary>
        public static bool IsSpecialEndianType64(BmsEnum.EndianTypes t)
        {
            if ((BmsEnum.EndianTypes.ABCDEFGH == t) || (BmsEnum.EndianTypes.GHEFCDAB == t)
                || (BmsEnum.EndianTypes.BADCFEHG == t) || (BmsEnum.EndianTypes.HGFEDCBA == t))
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// bEncodeIndex greater than 0 is an offset into the special byte orders. For 32-bit
        /// formats it is added to ABCD, and for Special_Double it is added to ABCDEFGH. Example:
        /// Special_Float with index 1 gives CDAB. The result is not range-checked, so an index of 4
        /// or more lands outside the 32-bit group.
        /// </summary>
        public static BmsEnum.EndianTypes ConvertEndianTypes(byte bOrder, uint nDataFormat, byte bEncodeIndex)
        {
            // Intel is both the starting value and what the catch returns.
            BmsEnum.EndianTypes t = BmsEnum.EndianTypes.Intel;
            try
            {
                // An index of 0 means the format carries no special byte-order selection.
                if (bEncodeIndex > 0)
                {
                    switch ((BitRegister.FormatType)nDataFormat)
                    {
                        case FormatType.Special_Long:
                            // ABCD is 2, so index 3 gives 5, which is DCBA.
                            t = (BmsEnum.EndianTypes)((byte)BmsEnum.EndianTypes.ABCD + bEncodeIndex);
                            break;
                        case FormatType.Special_Float:
                            t = (BmsEnum.EndianTypes)((byte)BmsEnum.EndianTypes.ABCD + bEncodeIndex);
                            break;
                        case FormatType.Special_Double:
                            // ABCDEFGH is 6, so index 1 gives GHEFCDAB and index 3 gives HGFEDCBA.
                            t = (BmsEnum.EndianTypes)((byte)BmsEnum.EndianTypes.ABCDEFGH + bEncodeIndex);
                            break;
                        default:
                            // With an index on a normal format, only a Motorola order overrides
                            // the Intel default; any other bOrder stays Intel.
                            if ((byte)BmsEnum.EndianTypes.Motorola == bOrder)
                            {
                                t = BmsEnum.EndianTypes.Motorola;
                            }
                            break;
                    }
                }
                else
                {
                    // With no index, the raw format numbers 11, 12 and 13 fall back to the first
                    // order of their group. Otherwise bOrder picks Intel or Motorola, and any
                    // unknown value counts as Motorola.
                    if (11 == nDataFormat)
                    {
                        t = BmsEnum.EndianTypes.ABCD;
                    }
                    else if (12 == nDataFormat)
                    {
                        t = BmsEnum.EndianTypes.ABCD;
                    }
                    else if (13 == nDataFormat)
                    {
                        t = BmsEnum.EndianTypes.ABCDEFGH;
                    }
                    else
                    {
                        t = ((byte)BmsEnum.EndianTypes.Intel == bOrder) ? BmsEnum.EndianTypes.Intel : BmsEnum.EndianTypes.Motorola;
                    }
                }


                return t;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return BmsEnum.EndianTypes.Intel;
            }
        }

        /// <summary>
        /// 从值类型获取源头类型
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static List<BmsEnum.EndianTypes> GetEndianTypesFromValueTypes(BmsEnum.ValueTypes t, BmsEnum.DataTypes dt)
        {
            // Each case copies a default array, so the caller owns the list it gets back.
            List<BmsEnum.EndianTypes> listEndianTypes = new List<BmsEnum.EndianTypes>();

            try
            {
                // ASCII data always offers only Motorola and Intel, whatever the value type.
                if (BmsEnum.DataTypes.ASCII == dt)
                {
                    return BmsEnum.DefaultEndianTypesNormal.ToList();
                }
                // Uint32, Int32 and Float get the 32-bit list and Double gets the 64-bit list.
                // Int64, Uint64, Signed and every other type get the normal list.
                switch (t)
                {
                    case BmsEnum.ValueTypes.Uint32:
                        listEndianTypes = BmsEnum.DefaultEndianTypes32.ToList();
                        break;
                    case BmsEnum.ValueTypes.Int32:
                        listEndianTypes = BmsEnum.DefaultEndianTypes32.ToList();
                        break;
                    case BmsEnum.ValueTypes.Float:
                        listEndianTypes = BmsEnum.DefaultEndianTypes32.ToList();
                        break;
                    case BmsEnum.ValueTypes.Double:
                        listEndianTypes = BmsEnum.DefaultEndianTypes64.ToList();
                        break;
                    default:
                        listEndianTypes = BmsEnum.DefaultEndianTypesNormal.ToList();
                        break;
                }

                return listEndianTypes;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());

                // An empty list is returned if copying throws, for example when a default array
                // has been set to null.
                return new List<BmsEnum.EndianTypes>();
            }
        }
        #endregion

        #region 输入类型
        /// <summary>
        /// AsciiCode is left out of DefaultInputTypes, but Text and GetInputTypes still handle it.
        /// </summary>
        public enum InputTypes : byte
        {
            /// <summary>
            /// Backed by byte with values 0 to 2. There is no Count member.
            /// </summary>
            NonEscapeChar=0,
            EscapeChar,
            AsciiCode,
        }

        static BmsEnum.InputTypes[] _defaultInputTypes = new BmsEnum.InputTypes[]
        {
            BmsEnum.InputTypes.NonEscapeChar,
            BmsEnum.InputTypes.EscapeChar
        };
        /// <summary>
        /// Holds only NonEscapeChar and EscapeChar, in that order.
        /// </summary>
        public static BmsEnum.InputTypes[] DefaultInputTypes
        {
            get { return _defaultInputTypes; }
            set { _defaultInputTypes = value; }
        }


        /// <summary>
        /// Each value maps to its own resource string, and GetInputTypes compares against the same
        /// strings. Out-of-range values give an empty string.
        /// </summary>
        public static string Text(BmsEnum.InputTypes t)
        {
            string text = string.Empty;
            switch (t)
            {
                case BmsEnum.InputTypes.NonEscapeChar:
                    text = Common.Resource.Resource.NonEscapeChar;
                    break;
                case BmsEnum.InputTypes.EscapeChar:
                    text = Common.Resource.Resource.EscapeChar;
                    break;
                case BmsEnum.InputTypes.AsciiCode:
                    text = Common.Resource.Resource.CharAsciiCode;
                    break;
                default:
                    break;
            }

            return text;
        }

        public static BmsEnum.InputTypes GetInputTypes(string str)
        {
            // Unknown text gives NonEscapeChar. There is no try block here, so a null str throws
            // to the caller.
            BmsEnum.InputTypes t = BmsEnum.InputTypes.NonEscapeChar;
            if (str.Equals(Common.Resource.Resource.NonEscapeChar))
            {
                t = BmsEnum.InputTypes.NonEscapeChar;
            }
            else if (str.Equals(Common.Resource.Resource.EscapeChar))
            {
                t = BmsEnum.InputTypes.EscapeChar;
            }
            else if (str.Equals(Common.Resource.Resource.CharAsciiCode))
            {
                t = BmsEnum.InputTypes.AsciiCode;
            }
            else
            {
                ;
            }

            return t;
        }
#endregion

#region 收发模式
        /// <summary>
        /// Backed by byte: TxRx is 0 and RxTx is 1. There is no Undefined or Count member.
        /// </summary>
        public enum TxRxModes : byte
        {
            TxRx,
            RxTx
        }

        static BmsEnum.TxRxModes[] _defaultTxRxModes = new BmsEnum.TxRxModes[]
        {
            BmsEnum.TxRxModes.TxRx,
            BmsEnum.TxRxModes.RxTx  
        };
        public static BmsEnum.TxRxModes[] DefaultTxRxModes
        {
            get { return _defaultTxRxModes; }
            set { _defaultTxRxModes = value; }
        }


        /// <summary>
        /// Each mode maps to a resource string, and GetTxRxModes matches the same strings.
        /// </summary>
        public static string Text(BmsEnum.TxRxModes t)
        {
            string text = string.Empty;
            switch (t)
            {
                case BmsEnum.TxRxModes.TxRx:
                    text = Common.Resource.Resource.SendRev;
                    break;
                case BmsEnum.TxRxModes.RxTx:
                    text = Common.Resource.Resource.RevSend;
                    break;
                default:
                    break;
            }

            return text;
        }

        public static BmsEnum.TxRxModes GetTxRxModes(string str)
        {
            // Text that matches neither resource string gives TxRx.
            BmsEnum.TxRxModes t = BmsEnum.TxRxModes.TxRx;
            if (str.Equals(Common.Resource.Resource.SendRev))
            {
                t = BmsEnum.TxRxModes.TxRx;
            }
            else if (str.Equals(Common.Resource.Resource.RevSend))
            {
                t = BmsEnum.TxRxModes.RxTx;
            }
            else
            {
                ;
            }

            return t;
        }
#endregion

        #region 禁用的属性类型
        /// <summary>
        /// Lists the attribute kinds that the default arrays below name. Undefined and Count appear
        /// in none of them.
        /// </summary>
        public enum DisableAttributeTypes : byte
        {
            Undefined = 0,
            StartBit,
            BitLength,
            ValueType,
            Factor,
            Offset,
            ReuseInfo,
            ArrayStruct,
            Count
        }

        /// <summary>
        /// The General list names only ReuseInfo and ArrayStruct.
        /// </summary>
        static DisableAttributeTypes[] _defaultDisableAttributeType = new DisableAttributeTypes[]
        {
            DisableAttributeTypes.ReuseInfo,
            DisableAttributeTypes.ArrayStruct
        };
        public static DisableAttributeTypes[] DefaultDisableAttributeType
        {
            get { return _defaultDisableAttributeType; }
            set { _defaultDisableAttributeType = value; }
        }

        /// <summary>
        /// The Control list names everything in the General list plus Factor and Offset.
        /// </summary>
        static DisableAttributeTypes[] _defaultControlSignalDisableAttributeType = new DisableAttributeTypes[]
        {
            DisableAttributeTypes.Factor ,
            DisableAttributeTypes.Offset,
            DisableAttributeTypes.ReuseInfo,
            DisableAttributeTypes.ArrayStruct
        };
        public static DisableAttributeTypes[] DefaultControlSignalDisableAttributeType
        {
            get { return _defaultControlSignalDisableAttributeType; }
            set { _defaultControlSignalDisableAttributeType = value; }
        }

        /// <summary>
        /// The Multiplexed list names only ArrayStruct, so ReuseInfo is absent from it, unlike the
        /// other lists.
        /// </summary>
        static DisableAttributeTypes[] _defaultMultiplexedSignalDisableAttributeType = new DisableAttributeTypes[]
        {
            DisableAttributeTypes.ArrayStruct
        };
        public static DisableAttributeTypes[] DefaultMultiplexedSignalDisableAttributeType
        {
            get { return _defaultMultiplexedSignalDisableAttributeType; }
            set { _defaultMultiplexedSignalDisableAttributeType = value; }
        }

        /// <summary>
        /// Array signals take their length and type from the array structure, so those attributes
        /// are locked here.
        /// </summary>
        static DisableAttributeTypes[] _defaultArraySignalDisableAttributeType = new DisableAttributeTypes[]
        {
            DisableAttributeTypes.BitLength,
            DisableAttributeTypes.ValueType,
            DisableAttributeTypes.Factor ,
            DisableAttributeTypes.Offset,
            DisableAttributeTypes.ReuseInfo
        };
        /// <summary>
        /// StartBit and ArrayStruct are not in the Array list.
        /// </summary>
        public static DisableAttributeTypes[] DefaultArraySignalDisableAttributeType
        {
            get { return _defaultArraySignalDisableAttributeType; }
            set { _defaultArraySignalDisableAttributeType = value; }
        }
        #endregion

        #region 协议类型
        /// <summary>
        /// Backed by byte: Undefined is 0, EolPackAdapter is 9 and Count is 10.
        /// </summary>
        public enum ProtocolTypes : byte
        {
            Undefined=0,
            Can,
            CanBin,
            Rs485,
            Rs485Bin,
            Smbus,
            SmbusBin,
            CustomVar,
            Garravex9s,
            EolPackAdapter,
            Count,
        }
        #endregion
        #region 文件类型
        /// <summary>
        /// Backed by int with no Count. CanBin through SmbusBin (2 to 6) and EolPackAdapter (9)
        /// have the same numbers as in ProtocolTypes, while positions 1, 7 and 8 hold different
        /// names.
        /// </summary>
        public enum FileTypes : int
        {
            Undefined = 0,
            Garravex,
            CanBin,
            Rs485,
            Rs485Bin,
            Smbus,
            SmbusBin,
            Arxml,
            XwGarravex,
            EolPackAdapter
        }
        #endregion
#region 计算原始值以及实际值
        /// <summary>
        /// Decodes a Hex field whose length nLength is in bits. It returns false and logs for
        /// unsupported types such as Bit. Strings set no dValue.
        /// </summary>
        public static bool GetValueHex(BmsEnum.ValueTypes t, UInt64 nRawValue, int nLength, out string strValue, out double dValue)
        {
            // Both out parameters are set before the try block, so the catch path returns with
            // defined values.
            strValue = string.Empty;
            dValue = 0;
            try
            {
                if (BmsEnum.ValueTypes.Float == t)
                {
                    // The raw bits are reinterpreted, not converted: GetBytes gives the host byte
                    // order and ToSingle reads the low 4 bytes. Example: 0x3F800000 gives 1.0.
                    byte[] rawbuf = BitConverter.GetBytes(nRawValue);
                    dValue = BitConverter.ToSingle(rawbuf, 0);
                    // The float is widened to double, so a value such as 0.1 prints with more
                    // digits than the float carries. ToString uses the current culture, so the
                    // decimal separator can be a comma.
                    strValue = dValue.ToString();
                }
                else if (BmsEnum.ValueTypes.Double == t)
                {
                    // All 8 bytes are reinterpreted as an IEEE double. Example: 0x3FF0000000000000
                    // gives 1.0.
                    byte[] rawbuf = BitConverter.GetBytes(nRawValue);
                    dValue = BitConverter.ToDouble(rawbuf, 0);
                    // Like the float branch, the text follows the current culture.
                    strValue = dValue.ToString();
                }
                else if (BmsEnum.ValueTypes.String == t)
                {
                    // GetBytes turns the raw value into an 8-byte buffer in host byte order, so on
                    // a little-endian host the low byte of nRawValue becomes the first character.
                    byte[] rawbuf = BitConverter.GetBytes(nRawValue);
                    // Hex lengths count bits, so nLength/8 is the byte count fed to the decoder.
                    // More than 64 bits goes past the 8-byte buffer and throws, which the catch
                    // turns into false.
                    strValue = Encoding.Default.GetString(rawbuf, 0, nLength/8);
                    // An all-zero raw value becomes an empty string instead of a run of NUL
                    // characters.
                    if (nRawValue == 0)
                    {
                        strValue = string.Empty;
                    }
                }
                else if (true == BmsEnum.IsSignedInteger(t))
                {
                    // Sign extension for a field of nLength bits (1..64): the top bit of the field
                    // decides the sign. Example: nLength 12, raw 0xF38 gives msb 1, and ORing with
                    // ~0 shifted left by 12 fills bits 12..63, giving -200. nRawValue must hold no
                    // bits above nLength, or msb is not 0 or 1 and the value is taken as positive.
                    ulong msb = ((nRawValue >> (nLength - 1)));
                    if (1 == msb)
                    {
                        long x;
                        // The mask is -1 shifted right then left by nLength, which clears the low
                        // nLength bits and keeps the ones above them. C# masks a long shift count
                        // to 6 bits, so nLength 64 shifts by 0 and the mask stays all ones.
                        x = (long)(nRawValue) | (-1L >> nLength << nLength);
                        strValue = x.ToString();
                        dValue = x;
                    }
                    else
                    {
                        // When the top bit is 0 the raw value is used unchanged. Example: nLength
                        // 12 and raw 0x0C8 give 200.
                        strValue = nRawValue.ToString();
                        dValue = nRawValue;
                    }
                }
                else if (true == BmsEnum.IsUnsignedInteger(t))
                {
                    // Unsigned kinds are neither masked nor range-checked here, so the whole raw
                    // value is reported.
                    strValue = nRawValue.ToString();
                    dValue = nRawValue;
                }
                else
                {
                    // Bit, Undefined and Count reach this branch and return false.
                    LogFile.LogErr(string.Format("不支持值类型{0},获取实际值字符串", BmsEnum.Text(t)));
                    return false;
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
        /// Decodes an ASCII field. Integer types are cut to their width by masking, and the cast
        /// reinterprets the sign. Example: 0xFF as Int8 gives -1.
        /// </summary>
        public static bool GetValueASCII(BmsEnum.ValueTypes t, UInt64 nRawValue, int nLength, out string strValue, out double dValue)
        {
            // Assigned first because every return, including the one in the catch, needs them set.
            strValue = string.Empty;
            dValue = 0;
            try
            {
                // The buffer is built once here for the Float, Double and String branches below.
                byte[] rawbuf = BitConverter.GetBytes(nRawValue);
                // nLength is read only by the String branch. Every other branch takes its width
                // from the type itself.
                if (BmsEnum.ValueTypes.Bit == t)
                {
                    // Only the lowest bit counts. Example: raw 3 gives "1".
                    UInt64 x = nRawValue & 0x0001;
                    strValue = x.ToString();
                }
                else if (BmsEnum.ValueTypes.Int8 == t)
                {
                    sbyte x = (sbyte)(nRawValue & 0x00FF);
                    strValue = x.ToString();
                }
                else if (BmsEnum.ValueTypes.Uint8 == t)
                {
                    // Example: raw 0x1FF is masked to 0xFF and gives 255.
                    byte x = (byte)(nRawValue & 0x00FF);
                    strValue = x.ToString();
                }
                else if (BmsEnum.ValueTypes.Int16 == t)
                {
                    // Example: raw 0xFF38 gives -200, because the cast reads bit 15 as the sign.
                    short x = (short)(nRawValue & 0x0000FFFF);
                    strValue = x.ToString();
                }
                else if (BmsEnum.ValueTypes.Uint16 == t)
                {
                    ushort x = (ushort)(nRawValue & 0x0000FFFF);
                    strValue = x.ToString();
                }
                else if (BmsEnum.ValueTypes.Int32 == t)
                {
                    // Example: raw 0xFFFFFF38 gives -200.
                    int x = (int)(nRawValue & 0xFFFFFFFF);
                    strValue = x.ToString();
                }
                else if (BmsEnum.ValueTypes.Uint32 == t)
                {
                    uint x = (uint)(nRawValue & 0xFFFFFFFF);
                    strValue = x.ToString();
                }
                else if (BmsEnum.ValueTypes.Int64 == t)
                {
                    // Int64 keeps only the low 32 bits and reads them as int, the same as Int32.
                    int x = (int)(nRawValue & 0xFFFFFFFF);
                    strValue = x.ToString();
                }
                else if (BmsEnum.ValueTypes.Float == t)
                {
                    
                    // Reuses rawbuf from above and reinterprets its low 4 bytes the same way as
                    // the Hex decoder does.
                    dValue = BitConverter.ToSingle(rawbuf, 0);
                    strValue = dValue.ToString();
                }
                else if (BmsEnum.ValueTypes.Double == t)
                {
                    dValue = BitConverter.ToDouble(rawbuf, 0);
                    strValue = dValue.ToString();
                }
                else if (BmsEnum.ValueTypes.String == t)
                {
                    // ASCII and ASCIIToHex string lengths count characters, one byte each, so
                    // nLength is used directly. It must be 8 or less; GetInputLengthMax caps
                    // string input at 8.
                    strValue = Encoding.Default.GetString(rawbuf, 0, nLength);
                    // As in the Hex decoder, a raw value of 0 gives an empty string instead of NUL
                    // characters.
                    if (nRawValue == 0)
                    {
                        strValue = string.Empty;
                    }
                }
                else
                {
                    LogFile.LogErr(string.Format("不支持值类型{0},获取实际值字符串", BmsEnum.Text(t)));
                    return false;
                }

                // For integer and bit types dValue comes back from the formatted text; the float
                // branches already set it. If parsing fails, dValue is 0.
                if (BmsEnum.IsInteger(t) || BmsEnum.ValueTypes.Bit == t)
                {
                    // String leaves dValue at 0 because it is neither integer nor bit. The
                    // negative integer text produced above parses back to the same number.
                    double.TryParse(strValue,out dValue);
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
        /// Decodes an ASCIIToHex field whose nLength counts hex characters, except for strings,
        /// where it counts bytes.
        /// </summary>
        public static bool GetValueAsciiToHex(BmsEnum.ValueTypes t, UInt64 nRawValue, int nLength, out string strValue, out double dValue)
        {
            strValue = string.Empty;
            dValue = 0;
            try
            {
                // Float and Double reinterpret the raw bits exactly as the Hex decoder does, and
                // nLength is not read.
                if (BmsEnum.ValueTypes.Float == t)
                {
                    byte[] rawbuf = BitConverter.GetBytes(nRawValue);
                    dValue = BitConverter.ToSingle(rawbuf, 0);
                    strValue = dValue.ToString();
                }
                else if (BmsEnum.ValueTypes.Double == t)
                {
                    byte[] rawbuf = BitConverter.GetBytes(nRawValue);
                    dValue = BitConverter.ToDouble(rawbuf, 0);
                    strValue = dValue.ToString();
                }
                else if (BmsEnum.ValueTypes.String == t)
                {
                    byte[] rawbuf = BitConverter.GetBytes(nRawValue);
                    // nLength is a byte count here. A value above 8 goes past the 8-byte buffer,
                    // and GetString throws, which the catch turns into false.
                    strValue = Encoding.Default.GetString(rawbuf, 0, nLength);
                    if (nRawValue == 0)
                    {
                        strValue = string.Empty;
                    }
                }
                else if (true == BmsEnum.IsSignedInteger(t))
                {
                    // In ASCIIToHex each character carries 4 bits, so a field of nLength
                    // characters is nLength*4 bits wide. Example: 4 characters "FF38" give 16
                    // bits, msb 1, result -200.
                    int nLengthNew = nLength * 4;
                    ulong msb = ((nRawValue >> (nLengthNew - 1)));
                    if (1 == msb)
                    {
                        long x;
                        x = (long)(nRawValue) | (-1L >> nLengthNew << nLengthNew);
                        strValue = x.ToString();
                        dValue = x;
                    }
                    else
                    {
                        // When the top bit of the nLength*4-bit field is 0, the raw value is
                        // reported as is. Example: "00C8" gives 200.
                        strValue = nRawValue.ToString();
                        dValue = nRawValue;
                    }
                }
                else if (true == BmsEnum.IsUnsignedInteger(t))
                {
                    // Unsigned kinds report the raw value whole, without masking to nLength
                    // characters.
                    strValue = nRawValue.ToString();
                    dValue = nRawValue;
                }
                else
                {
                    // Bit, Undefined and Count return false here.
                    LogFile.LogErr(string.Format("不支持值类型{0},获取实际值字符串", BmsEnum.Text(t)));
                    return false;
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
        /// Dispatches on dataType. Any unknown data type returns false without logging.
        /// </summary>
        public static bool GetRawValue(DataTypes dataType, ValueTypes t, UInt64 nRawValue, int nLength, out string strValue, out double dValue)
        {
            strValue = string.Empty;
            dValue = 0;
            try
            {
                // Each decoder reads nLength in its own unit: bits for Hex, characters for ASCII
                // strings, and hex characters for ASCIIToHex integers.
                if (DataTypes.Hex == dataType)
                {
                    return GetValueHex(t, nRawValue, nLength, out strValue, out dValue);
                }
                else if (DataTypes.ASCII == dataType)
                {
                    return GetValueASCII(t, nRawValue, nLength, out strValue, out dValue);
                }
                else if (DataTypes.ASCIIToHex == dataType)
                {
                    return GetValueAsciiToHex(t, nRawValue, nLength, out strValue, out dValue);
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Same dispatch as GetRawValue, but only the number is kept. String types succeed with
        /// dValue 0.
        /// </summary>
        public static bool GetRawValueDouble(DataTypes dataType, ValueTypes t, UInt64 nRawValue, int nLength, out double dValue)
        {
            dValue = 0;
            try
            {
                if (DataTypes.Hex == dataType)
                {
                    string strValue;
                    return GetValueHex(t, nRawValue, nLength, out strValue, out dValue);
                }
                else if (DataTypes.ASCII == dataType)
                {
                    string strValue;
                    return GetValueASCII(t, nRawValue, nLength, out strValue, out dValue);
                }
                else if (DataTypes.ASCIIToHex == dataType)
                {
                    string strValue;
                    return GetValueAsciiToHex(t, nRawValue, nLength, out strValue, out dValue);
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Same dispatch as GetRawValue, but only the text is kept.
        /// </summary>
        public static bool GetRawValueString(DataTypes dataType, ValueTypes t, UInt64 nRawValue, int nLength, out string strValue)
        {
            strValue = string.Empty;
            try
            {
                if (DataTypes.Hex == dataType)
                {
                    double dValue;
                    return GetValueHex(t, nRawValue, nLength, out strValue, out dValue);
                }
                else if (DataTypes.ASCII == dataType)
                {
                    double dValue;
                    return GetValueASCII(t, nRawValue, nLength, out strValue, out dValue);
                }
                else if (DataTypes.ASCIIToHex == dataType)
                {
                    double dValue;
                    return GetValueAsciiToHex(t, nRawValue, nLength, out strValue, out dValue);
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns 0 both for an out-of-range request and for an exception, so a zero result is not
        /// proof that the bytes were zero.
        /// </summary>
        public static UInt64 GetValueFromAuxData(List<byte> listData, int nStartByte, int nBitCount)
        {
            UInt64 v = 0;
            try
            {
                // Rounds nBitCount up to whole bytes: 1..8 bits give 1 byte, 9..16 give 2.
                // nBitCount of 0 also gives 1 byte.
                int count = (nBitCount - 1) / 8 + 1;
                UInt64 rawValue = 0;
                // Example: with 10 bytes, start 8 and 16 bits give count 2, and 8 + 2 <= 10
                // passes, while start 9 fails. A negative nStartByte passes this check and then
                // throws on indexing, which the catch turns into 0.
                if ((nStartByte + count) <= listData.Count)
                {
                    // Bytes are read from the highest index down, so the byte at nStartByte ends
                    // up least significant (little-endian). Example: bytes 0x34 then 0x12 give
                    // 0x1234. More than 8 bytes push the early bytes out of the 64-bit value.
                    for (int index = count; index > 0; index--)
                    {
                        // Shifting before each add means the first byte read, the one with the
                        // highest index, ends up as the most significant byte.
                        rawValue = rawValue << 8;
                        rawValue += listData[nStartByte + index - 1];
                    }
                    v =  rawValue;
                }
                else
                {
                    // When the range runs past the end of the data, the error is logged and 0 is
                    // returned, so callers cannot tell this from a real zero.
                    LogFile.LogErr(string.Format("获取原始值有误,起始位{0}+ 长度{1}大于RT或DF数据长度{2}", nStartByte, count, listData.Count));
                }

                return v;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return v;
            }
        }

        /// <summary>
        /// Decodes through GetRawValue, so nLength must be in the unit that the chosen data type's
        /// decoder expects.
        /// </summary>
        public static bool GetValue(DataTypes dataType, ValueTypes t, UInt64 nRawValue, int nLength, double dFactor, double dOffset, out string strValue, out double dValue)
        {
            strValue = string.Empty;
            dValue = 0;
            try
            {
                string strRawValue;
                double dRawValue;
                // If decoding fails, both outputs are reset so callers never see a partial value.
                if (false == GetRawValue(dataType, t, nRawValue, nLength, out strRawValue, out dRawValue))
                {
                    strValue = string.Empty;
                    dValue = 0;
                    return false;
                }

                // Physical value is raw * factor + offset. Example: raw 3200, factor 0.001, offset
                // 0 gives 3.2. The raw value comes from the decoder that matches dataType.
                dValue = dRawValue * dFactor + dOffset;
                // The text is formatted from the scaled double with the current culture, not taken
                // from the decoder's own text. A String type therefore yields the offset as a
                // number.
                strValue = dValue.ToString();
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        #endregion
    }
}
