/*
 * Defines the option enums used throughout the program and converts each value to and from the
 * text shown for it. Most sections follow one pattern. There is an enum, and a static array of the
 * values offered as choices, reached through a get/set property. A Text method returns a resource
 * or literal string, and a Get method compares text back and returns a fixed fallback when nothing
 * matches. The arrays are shared by the whole process, so a setter replaces a list for every
 * caller. FunTypes stores the protocol in the thousands of each code, and the CheckTypes getters
 * supply CRC width, polynomial, init, xor-out and reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Common
{
    /// <summary>
    /// Every member is static or a nested enum, so the class holds no per-instance state. All
    /// callers read and write the same static option arrays.
    /// </summary>
    public class AdapterEnum
    {

        #region ProtocolTypes
        /// <summary>
        /// Values 1 to 7 are also the thousands digit of the FunTypes codes, because GetFunTypes
        /// multiplies the protocol value by 1000. Renumbering a protocol here would shift every
        /// function code built from it and break the link between Text(FunTypes) and GetFunTypes.
        /// </summary>
        public enum ProtocolTypes : byte
        {
            /// <summary>
            /// Custom, value 0, is the fallback of GetProtocolTypes. GetAllFunTypes returns an
            /// empty list for it, and GetFunTypesFromTipText returns FunTypes.Custom for it
            /// whatever the text.
            /// </summary>
            Custom = 0,
            ModbusTcp = 1,
            FinsTcp = 2,
            MewtocolExt = 3,
            Melsec3E = 4,
            HostLink = 5,
            PCLinkSum = 6,
            Mewtocol = 7,
            /// <summary>
            /// Count equals the number of real protocols, 0 to 7. It is not in DefaultProtoTypes,
            /// Text gives an empty string for it, and GetProtocolTypes never returns it.
            /// </summary>
            Count = 8,
            // the custom-frame protocol, named by what it carries (Pa4/倍福, MQTT, the standard frame)
            STANDARD = Custom, MQTT = Custom, Pa4 = Custom,
            /// <summary>
            /// Every alias has the value 0, so Text shows the Custom text for each of them, and
            /// GetProtocolTypes can only return Custom for them. Enum.ToString on 0 may return any
            /// of these names, so code must not rely on the name it prints.
            /// </summary>
            CAN = Custom,
        }

        /// <summary>
        /// Each Default... property hands out the shared static array itself. Changing an element
        /// or assigning a new array affects every caller in the process.
        /// </summary>
        public static ProtocolTypes[] DefaultProtoTypes
        {
            get{ return _defaultProtoTypes; }
            // The setter replaces the array reference as a whole. Code that fetched the old array
            // earlier keeps its reference and does not see the new list.
            set{ _defaultProtoTypes = value;}
        }
        /// <summary>
        /// Count is a size marker, not an option, so it is left out of this list.
        /// </summary>
        static ProtocolTypes[] _defaultProtoTypes = new ProtocolTypes[] 
		{
            ProtocolTypes.Custom,
            ProtocolTypes.ModbusTcp,
            ProtocolTypes.FinsTcp,
            ProtocolTypes.MewtocolExt,
            ProtocolTypes.Melsec3E,
            ProtocolTypes.HostLink,
            ProtocolTypes.PCLinkSum,
            ProtocolTypes.Mewtocol,
		};

        /// <summary>
        /// Takes each protocol's display name from the Resource.Resource strings. Count and any
        /// undefined byte value match no case and return the empty string set below, never null.
        /// </summary>
        public static string Text(ProtocolTypes t)
        {
            // Starting from string.Empty means every value without a case returns an empty string,
            // not null. The other Text methods in this class follow the same rule.
            string val = string.Empty;
            switch (t)
            {
                case ProtocolTypes.Custom: val = Resource.Resource.CustomProtocol; break;
                case ProtocolTypes.ModbusTcp: val = Resource.Resource.ModbusTcp; break;
                case ProtocolTypes.FinsTcp: val = Resource.Resource.FinsTcp; break;
                case ProtocolTypes.MewtocolExt: val = Resource.Resource.MewtocolExt; break;
                case ProtocolTypes.Melsec3E: val = Resource.Resource.Melsec3E; break;
                case ProtocolTypes.HostLink: val = Resource.Resource.HostLink; break;
                case ProtocolTypes.PCLinkSum: val = Resource.Resource.PCLinkSum; break;
                case ProtocolTypes.Mewtocol: val = Resource.Resource.Mewtocol; break;
            }
            return val;
        }

        /// <summary>
        /// Inverse of Text(ProtocolTypes). String.Equals(string) compares ordinally and is
        /// case-sensitive, so only the exact resource text round-trips. For example, the text from
        /// Text(ProtocolTypes.HostLink) passed back here gives HostLink.
        /// </summary>
        public static ProtocolTypes GetProtocolTypes(string str)
        {
            // Unmatched text gives Custom. A null str throws, as in every Get... method that calls
            // str.Equals.
            ProtocolTypes val = ProtocolTypes.Custom;
            // Custom's own text is never compared. It reaches Custom only through the starting
            // value, as does any text with no match.
            if (str.Equals(Resource.Resource.ModbusTcp))
            {
                val = ProtocolTypes.ModbusTcp;
            }
            else if (str.Equals(Resource.Resource.FinsTcp))
            {
                val = ProtocolTypes.FinsTcp;
            }
            else if (str.Equals(Resource.Resource.MewtocolExt))
            {
                val = ProtocolTypes.MewtocolExt;
            }
            else if (str.Equals(Resource.Resource.Melsec3E))
            {
                val = ProtocolTypes.Melsec3E;
            }
            else if (str.Equals(Resource.Resource.HostLink))
            {
                val = ProtocolTypes.HostLink;
            }
            else if (str.Equals(Resource.Resource.PCLinkSum))
            {
                val = ProtocolTypes.PCLinkSum;
            }
            else if (str.Equals(Resource.Resource.Mewtocol))
            {
                val = ProtocolTypes.Mewtocol;
            }
            return val;
        }
        #endregion

        #region CommTypes
        /// <summary>
        /// Transport choice. Count is 2, one past UDP, and is left out of DefaultCommTypes, so the
        /// offered list holds exactly TCP and UDP.
        /// </summary>
        public enum CommTypes : byte
        {
            TCP = 0,
            UDP = 1,
            Count = 2,
        }

        public static CommTypes[] DefaultCommTypes
        {
            get { return _defaultCommTypes; }
            set { _defaultCommTypes = value; }
        }
        /// <summary>
        /// Index 0 is TCP and index 1 is UDP, the same as the enum values, so a position in this
        /// list and the enum value agree.
        /// </summary>
        static CommTypes[] _defaultCommTypes = new CommTypes[] 
		{
            CommTypes.TCP,
            CommTypes.UDP,
		};

        /// <summary>
        /// The names here are fixed literals, not resource strings, which is why GetCommTypes can
        /// compare against the literal "UDP". Count gives an empty string.
        /// </summary>
        public static string Text(CommTypes t)
        {
            string val = string.Empty;
            switch (t)
            {
                case CommTypes.TCP: val = "TCP"; break;
                case CommTypes.UDP: val = "UDP"; break;
            }
            return val;
        }

        /// <summary>
        /// Equals is called on str, so a null str throws NullReferenceException before any result
        /// is chosen.
        /// </summary>
        public static CommTypes GetCommTypes(string str)
        {
            // Any text other than exactly "UDP", including lowercase "udp", gives TCP.
            CommTypes val = CommTypes.TCP;
            if (str.Equals("UDP"))
            {
                val = CommTypes.UDP;
            }
            return val;
        }
        #endregion

        #region Types
        /// <summary>
        /// Client is 0 and is the fallback in GetTypes. Count is 2 and is not in DefaultTypes.
        /// </summary>
        public enum Types : byte
        {
            Client = 0,
            Server = 1,
            Count = 2,
        }

        public static Types[] DefaultTypes
        {
            get { return _defaultTypes; }
            set { _defaultTypes = value; }
        }
        static Types[] _defaultTypes = new Types[] 
		{
            Types.Client,
            Types.Server,
		};

        /// <summary>
        /// Literal names again. GetTypes compares only against "Server", so a change to this text
        /// must be made there too, or Server would no longer parse.
        /// </summary>
        public static string Text(Types t)
        {
            string val = string.Empty;
            switch (t)
            {
                case Types.Client: val = "Client"; break;
                case Types.Server: val = "Server"; break;
            }
            return val;
        }

        public static Types GetTypes(string str)
        {
            // Any text other than exactly "Server" gives Client.
            Types val = Types.Client;
            if (str.Equals("Server"))
            {
                val = Types.Server;
            }
            return val;
        }
        #endregion

        #region LogicTypes
        /// <summary>
        /// Panel is an alias of NotProtect. It shares NotProtect's text and tip, and GetLogicTypes
        /// can only give NotProtect for that text. Count is 4 and is left out of DefaultLogicTypes.
        /// </summary>
        public enum LogicTypes : byte
        {
            NotProtect = 0,
            ContinuousErr = 1,
            PauseComm = 2,
            OfflineProtect = 3,
            Count = 4,
            Panel = NotProtect,     //触摸屏: no protection section of its own
        }

        public static LogicTypes[] DefaultLogicTypes
        {
            get { return _defaultLogicTypes; }
            set { _defaultLogicTypes = value; }
        }
        static LogicTypes[] _defaultLogicTypes = new LogicTypes[] 
		{
            LogicTypes.NotProtect,
            LogicTypes.ContinuousErr,
            LogicTypes.PauseComm,
            LogicTypes.OfflineProtect,
		};

        /// <summary>
        /// NotProtect reads the resource named LogicNotProtect, while the other three read
        /// resources named after the member. GetLogicTypes compares against the same four
        /// resources, so a renamed resource has to change in both methods.
        /// </summary>
        public static string Text(LogicTypes t)
        {
            string val = string.Empty;
            switch (t)
            {
                case LogicTypes.NotProtect: val = Resource.Resource.LogicNotProtect; break;
                case LogicTypes.ContinuousErr: val = Resource.Resource.ContinuousErr; break;
                case LogicTypes.PauseComm: val = Resource.Resource.PauseComm; break;
                case LogicTypes.OfflineProtect: val = Resource.Resource.OfflineProtect; break;
            }
            return val;
        }

        /// <summary>
        /// Only the short name from Text(LogicTypes) parses back. A full tip from TipText never
        /// matches and so gives the ContinuousErr fallback.
        /// </summary>
        public static LogicTypes GetLogicTypes(string str)
        {
            // Unmatched text falls back to ContinuousErr, not to NotProtect, the first member.
            LogicTypes val = LogicTypes.ContinuousErr;
            if (str.Equals(Resource.Resource.LogicNotProtect))
            {
                val = LogicTypes.NotProtect;
            }
            else if (str.Equals(Resource.Resource.ContinuousErr))
            {
                val = LogicTypes.ContinuousErr;
            }
            else if (str.Equals(Resource.Resource.PauseComm))
            {
                val = LogicTypes.PauseComm;
            }
            else if (str.Equals(Resource.Resource.OfflineProtect))
            {
                val = LogicTypes.OfflineProtect;
            }
            return val;
        }


        /// <summary>
        /// The heading format comes from Resource1, a different resource class from the Resource
        /// class used for the option names and tip lines. Text(t) is passed as format argument 0.
        /// string.Format throws if the format text refers to a higher argument index. Count and
        /// undefined values skip the format step and return an empty string.
        /// </summary>
        public static string TipText(LogicTypes t)
        {
            string val = string.Empty;
            switch (t)
            {
                // Each tip is the formatted heading with the option name, followed by its
                // explanation lines separated by "\n". PauseComm and OfflineProtect get three
                // lines each.
                case LogicTypes.NotProtect: val = string.Format(Resource.Resource1.LogicTypes, Text(t))+"\n"+Resource.Resource.NotProtectTip; break;
                // ContinuousErr, like NotProtect, gets a single explanation line after the
                // heading.
                case LogicTypes.ContinuousErr: val = string.Format(Resource.Resource1.LogicTypes, Text(t)) + "\n" + Resource.Resource.ContinuousErrTip; break;
                case LogicTypes.PauseComm: val = string.Format(Resource.Resource1.LogicTypes, Text(t)) + "\n" + Resource.Resource.PauseCommTipA + "\n" + Resource.Resource.PauseCommTipB+"\n"+Resource.Resource.PauseCommTipC; break;
                case LogicTypes.OfflineProtect: val = string.Format(Resource.Resource1.LogicTypes, Text(t)) + "\n" + Resource.Resource.OfflineProtectTipA + "\n" + Resource.Resource.OfflineProtectTipB + "\n" + Resource.Resource.OfflineProtectTipC; break;
            }
            return val;
        }
        #endregion

        #region DataContentTypes
        /// <summary>
        /// Unknown is 0xFF, the top byte value, so it cannot collide with a real member. It is in
        /// neither offered list, Text gives an empty string for it, and GetDataContentTypes never
        /// returns it.
        /// </summary>
        public enum DataContentTypes : byte
        {
            Hex = 0,
            ASCII = 1,
            ASCIIToHex = 2,
            SpecialASCII = 3,
            Count = 4,
            Unknown = 0xFF,
        }


        public static DataContentTypes[] DefaultDataContentTypes
        {
            get { return _defaultDataContentTypes; }
            set { _defaultDataContentTypes = value; }
        }
        static DataContentTypes[] _defaultDataContentTypes = new DataContentTypes[] 
		{
            DataContentTypes.Hex,
            DataContentTypes.ASCII,
            DataContentTypes.ASCIIToHex,
            DataContentTypes.SpecialASCII,
		};

        /// <summary>
        /// The write list holds the first three entries of DefaultDataContentTypes in the same
        /// order. An index below 3 therefore means the same type in both lists.
        /// </summary>
        public static DataContentTypes[] DefaultWriteDataContentTypes
        {
            get { return _defaultWriteDataContentTypes; }
            set { _defaultWriteDataContentTypes = value; }
        }
        /// <summary>
        /// SpecialASCII is offered for reading only and is left out of the write list.
        /// </summary>
        static DataContentTypes[] _defaultWriteDataContentTypes = new DataContentTypes[] 
		{
            DataContentTypes.Hex,
            DataContentTypes.ASCII,
            DataContentTypes.ASCIIToHex,
		};

        /// <summary>
        /// Hex and ASCII are literals and read the same whatever the resources hold. ASCIIToHex and
        /// SpecialASCII come from resources. Count and Unknown give an empty string.
        /// </summary>
        public static string Text(DataContentTypes t)
        {
            string val = string.Empty;
            switch (t)
            {
                case DataContentTypes.Hex: val = "Hex"; break;
                case DataContentTypes.ASCII: val = "ASCII"; break;
                case DataContentTypes.ASCIIToHex: val = Resource.Resource.AsciiToHex; break;
                case DataContentTypes.SpecialASCII: val = Resource.Resource.SpecialASCII; break;
            }
            return val;
        }

        /// <summary>
        /// A null str throws NullReferenceException at the first Equals call.
        /// </summary>
        public static DataContentTypes GetDataContentTypes(string str)
        {
            DataContentTypes val = DataContentTypes.Hex;
            // Hex and ASCII are matched through Text so the literal names live in one place.
            // Unmatched text gives Hex.
            if (str.Equals(Text(DataContentTypes.Hex)))
            {
                val = DataContentTypes.Hex;
            }
            else if (str.Equals(Text(DataContentTypes.ASCII)))
            {
                val = DataContentTypes.ASCII;
            }
            else if (str.Equals(Resource.Resource.AsciiToHex))
            {
                val = DataContentTypes.ASCIIToHex;
            }
            else if (str.Equals(Resource.Resource.SpecialASCII))
            {
                val = DataContentTypes.SpecialASCII;
            }

            return val;
        }
        #endregion

        #region InputTypes
        /// <summary>
        /// Unlike most enums here, this one has no Count member, so code cannot take the member
        /// count from the enum itself. The three values are 0 to 2.
        /// </summary>
        public enum InputTypes : byte
        {
            NonEscapeChar = 0,
            EscapeChar = 1,
            AsciiCode = 2,
        }

        public static InputTypes[] DefaultInputTypes
        {
            get { return _defaultInputTypes; }
            set { _defaultInputTypes = value; }
        }
        /// <summary>
        /// AsciiCode has display text and parses back, but is not offered in this list.
        /// </summary>
        static InputTypes[] _defaultInputTypes = new InputTypes[] 
		{
            InputTypes.NonEscapeChar,
            InputTypes.EscapeChar,
		};

        /// <summary>
        /// Each of the three members has its own resource text. AsciiCode reads the resource named
        /// CharAsciiCode, which GetInputTypes compares against too.
        /// </summary>
        public static string Text(InputTypes t)
        {
            string val = string.Empty;
            switch (t)
            {
                case InputTypes.NonEscapeChar: val = Resource.Resource.NonEscapeChar; break;
                case InputTypes.EscapeChar: val = Resource.Resource.EscapeChar; break;
                case InputTypes.AsciiCode: val = Resource.Resource.CharAsciiCode; break;
            }
            return val;
        }

        public static InputTypes GetInputTypes(string str)
        {
            // Unmatched text gives NonEscapeChar.
            InputTypes val = InputTypes.NonEscapeChar;
            if (str.Equals(Resource.Resource.NonEscapeChar))
            {
                val = InputTypes.NonEscapeChar;
            }
            else if (str.Equals(Resource.Resource.EscapeChar))
            {
                val = InputTypes.EscapeChar;
            }
            else if (str.Equals(Resource.Resource.CharAsciiCode))
            {
                val = InputTypes.AsciiCode;
            }
            return val;
        }
        #endregion

        #region TxRxModes
        /// <summary>
        /// No Count member. TxRx is 0 and the fallback. Its text comes from the SendRev resource
        /// and RxTx's from RevSend.
        /// </summary>
        public enum TxRxModes : byte
        {
            TxRx = 0,
            RxTx = 1,
        }

        public static TxRxModes[] DefaultTxRxModes
        {
            get { return _defaultTxRxModes; }
            set { _defaultTxRxModes = value; }
        }
        static TxRxModes[] _defaultTxRxModes = new TxRxModes[] 
		{
            TxRxModes.TxRx,
            TxRxModes.RxTx,
		};

        public static string Text(TxRxModes t)
        {
            string val = string.Empty;
            switch (t)
            {
                case TxRxModes.TxRx: val = Resource.Resource.SendRev; break;
                case TxRxModes.RxTx: val = Resource.Resource.RevSend; break;
            }
            return val;
        }

        /// <summary>
        /// Only the exact SendRev and RevSend texts match, and a null str throws at the first
        /// Equals.
        /// </summary>
        public static TxRxModes GetTxRxModes(string str)
        {
            // Unmatched text gives TxRx.
            TxRxModes val = TxRxModes.TxRx;
            if (str.Equals(Resource.Resource.SendRev))
            {
                val = TxRxModes.TxRx;
            }
            else if (str.Equals(Resource.Resource.RevSend))
            {
                val = TxRxModes.RxTx;
            }
            return val;
        }
        #endregion

        #region FunTypes
        /// <summary>
        /// This enum is backed by UInt16 because its values go past 255. Protocol n owns the band
        /// n*1000 to n*1000+999, which Text and GetFunTypes rely on, and each band ends at its
        /// ...End marker. A new code must stay inside its protocol's band.
        /// </summary>
        public enum FunTypes : UInt16
        {

            //----------------ModbusTcpFun--------------------
            Custom = 0,
            /// <summary>
            /// The number after each prefix is the function number that Text prints. For example,
            /// ModbusTcpFunType3 is 1003 and prints "3", and ModbusTcpFunType is 1000 and prints
            /// "0".
            /// </summary>
            ModbusTcpFunType = 1000,//30001-49999,40001-49999:03
            ModbusTcpFunType1 = 1001,//00001-09999:01
            ModbusTcpFunType3 = 1003,//30001-49999:04
            ModbusTcpFunType4 = 1004,//30001-32767:04
            ModbusTcpFunType5 = 1005,//0xxxx
            ModbusTcpFunType6 = 1006,//4xxxx 03:16,var<65535
            ModbusTcpFunType7 = 1007,//1xxxx
            /// <summary>
            /// Each ...End value is 999 within its band. GetFunTypes produces it from the text
            /// "999", and TipText gives an empty string for it because it has no case there.
            /// </summary>
            ModbusTcpFunTypeEnd = 1999,

            //----------------FinsTcpFun--------------------
            FinsTcpFunType = 2000,//0001C3A04000
            FinsTcpFunType3 = 2003,//0001C3B04000
            FinsTcpFunType5 = 2005,//0002D2A0010001
            FinsTcpFunType6 = 2006,//0002D2B00100nnnn
            FinsTcpFunType7 = 2007,//0002D2BA3000nnnn
            FinsTcpFunType9 = 2009,//00010401mmRrrR
            FinsTcpFunTypeEnd = 2999,

            //----------------MewtocolExtFun--------------------
            MewtocolExtFunType = 3000,//%EE#RCCC
            MewtocolExtFunType3 = 3003,//%EE#RCDC
            MewtocolExtFunType5 = 3005,//%EE#WCSCNSNRR
            MewtocolExtFunType6 = 3006,//%EE#WCPC
            MewtocolExtFunType7 = 3007,//%EE#WCEX
            MewtocolExtFunType8 = 3008,//%EE#WDTSSDDDD
            MewtocolExtFunTypeEnd = 3999,

            //----------------Melsec3EFun--------------------
            Melsec3EFunType = 4000,
            Melsec3EFunType2 = 4002,
            Melsec3EFunType5 = 4005,
            Melsec3EFunType6 = 4006,
            Melsec3EFunType7 = 4007,
            Melsec3EFunType8 = 4008,
            Melsec3EFunTypeEnd = 4999,

            //----------------HostLinkFunType--------------------
            HostLinkFunType = 5000, //%xSIDRCCC
            HostLinkFunType1 = 5001, //%xSIDRCDCSC
            HostLinkFunType5 = 5005, //%xSIDWCSC
            HostLinkFunType6 = 5006, //%xSIDWCPC
            HostLinkFunType7 = 5007, //%xSIDWCEX
            HostLinkFunTypeEnd = 5999,

            //----------------PCLinkSumFunType--------------------
            PCLinkSumFunType = 6000,//%xSIDRD
            PCLinkSumFunType6 = 6006,//%xSIDWDNNNNDD
            PCLinkSumFunTypeEnd = 6999,

            //----------------MewtocolFunType--------------------
            MewtocolFunType = 7000,  //%EE#RD
            MewtocolFunType3 = 7003, //%EE#RDC
            MewtocolFunType5 = 7005, //%EE#WDSS
            MewtocolFunType6 = 7006, //%EE#WDD
            MewtocolFunType7 = 7007, //%EE#WD
            MewtocolFunType8 = 7008, //%EE#WDTSSNNNN
            MewtocolFunTypeEnd = 7999,

        }

        /// <summary>
        /// Each protocol's read and write lists split its band. For ModbusTcp, 1000, 1001, 1003 and
        /// 1004 are reads and 1005 to 1007 are writes. GetAllFunTypes picks one list of the pair by
        /// its bRead flag.
        /// </summary>
        public static FunTypes[] DefaultModbusTcpReadFunTypes
        {
            get { return _defaultModbusTcpReadFunTypes; }
            set { _defaultModbusTcpReadFunTypes = value; }
        }
        static FunTypes[] _defaultModbusTcpReadFunTypes = new FunTypes[] 
		{
			//ModbusTcp
             FunTypes.ModbusTcpFunType,
             FunTypes.ModbusTcpFunType1,
             FunTypes.ModbusTcpFunType3,
             FunTypes.ModbusTcpFunType4,
		};

        public static FunTypes[] DefaultModbusTcpWriteFunTypes
        {
            get { return _defaultModbusTcpWriteFunTypes; }
            set { _defaultModbusTcpWriteFunTypes = value; }
        }
        static FunTypes[] _defaultModbusTcpWriteFunTypes = new FunTypes[] 
		{
            //ModbusTcp
             FunTypes.ModbusTcpFunType5,
             FunTypes.ModbusTcpFunType6,
             FunTypes.ModbusTcpFunType7,
		};

        /// <summary>
        /// FinsTcp reads with 2000 and 2003. Its write list holds 2005, 2006, 2007 and 2009.
        /// </summary>
        public static FunTypes[] DefaultFinsTcpReadFunTypes
        {
            get { return _defaultFinsTcpReadFunTypes; }
            set { _defaultFinsTcpReadFunTypes = value; }
        }
        static FunTypes[] _defaultFinsTcpReadFunTypes = new FunTypes[] 
		{
			//Fins_Tcp
             FunTypes.FinsTcpFunType,
             FunTypes.FinsTcpFunType3,
		};

        public static FunTypes[] DefaultFinsTcpWriteFunTypes
        {
            get { return _defaultFinsTcpWriteFunTypes; }
            set { _defaultFinsTcpWriteFunTypes = value; }
        }
        static FunTypes[] _defaultFinsTcpWriteFunTypes = new FunTypes[] 
		{
            //Fins_Tcp
             FunTypes.FinsTcpFunType5,
             FunTypes.FinsTcpFunType6,
             FunTypes.FinsTcpFunType7,
             FunTypes.FinsTcpFunType9,
		};

        /// <summary>
        /// MewtocolExt and Mewtocol share the same layout within their bands. Each reads with
        /// numbers 0 and 3 and writes with 5 to 8, in the 3000s and 7000s.
        /// </summary>
        public static FunTypes[] DefaultMewtocolExtReadFunTypes
        {
            get { return _defaultMewtocolExtReadFunTypes; }
            set { _defaultMewtocolExtReadFunTypes = value; }
        }
        static FunTypes[] _defaultMewtocolExtReadFunTypes = new FunTypes[] 
		{
			//MewtocolExt
            FunTypes.MewtocolExtFunType,
            FunTypes.MewtocolExtFunType3,
		};

        public static FunTypes[] DefaultMewtocolExtWriteFunTypes
        {
            get { return _defaultMewtocolExtWriteFunTypes; }
            set { _defaultMewtocolExtWriteFunTypes = value; }
        }
        static FunTypes[] _defaultMewtocolExtWriteFunTypes = new FunTypes[] 
		{
            //MewtocolExt
            FunTypes.MewtocolExtFunType5,
            FunTypes.MewtocolExtFunType6,
            FunTypes.MewtocolExtFunType7,
            FunTypes.MewtocolExtFunType8,
		};

        /// <summary>
        /// Melsec3E reads with 4000 and 4002 and writes with 4005 to 4008.
        /// </summary>
        public static FunTypes[] DefaultMelsec3EReadFunTypes
        {
            get { return _defaultMelsec3EReadFunTypes; }
            set { _defaultMelsec3EReadFunTypes = value; }
        }
        static FunTypes[] _defaultMelsec3EReadFunTypes = new FunTypes[] 
		{
            //Melsec3E
            FunTypes.Melsec3EFunType,
            FunTypes.Melsec3EFunType2,
		};

        public static FunTypes[] DefaultMelsec3EWriteFunTypes
        {
            get { return _defaultMelsec3EWriteFunTypes; }
            set { _defaultMelsec3EWriteFunTypes = value; }
        }
        static FunTypes[] _defaultMelsec3EWriteFunTypes = new FunTypes[] 
		{
            //Melsec3E
            FunTypes.Melsec3EFunType5,
            FunTypes.Melsec3EFunType6,
            FunTypes.Melsec3EFunType7,
            FunTypes.Melsec3EFunType8,
		};

        /// <summary>
        /// HostLink reads with 5000 and 5001 and writes with 5005 to 5007.
        /// </summary>
        public static FunTypes[] DefaultHostLinkReadFunTypes
        {
            get { return _defaultHostLinkReadFunTypes; }
            set { _defaultHostLinkReadFunTypes = value; }
        }
        static FunTypes[] _defaultHostLinkReadFunTypes = new FunTypes[] 
		{
            //HostLink
             FunTypes.HostLinkFunType,
             FunTypes.HostLinkFunType1,
		};

        public static FunTypes[] DefaultHostLinkWriteFunTypes
        {
            get { return _defaultHostLinkWriteFunTypes; }
            set { _defaultHostLinkWriteFunTypes = value; }
        }
        static FunTypes[] _defaultHostLinkWriteFunTypes = new FunTypes[] 
		{
            //HostLink
             FunTypes.HostLinkFunType5,
             FunTypes.HostLinkFunType6,
             FunTypes.HostLinkFunType7,
		};

        /// <summary>
        /// PCLinkSum has one read code, 6000, and one write code, 6006, so both of its lists hold a
        /// single element.
        /// </summary>
        public static FunTypes[] DefaultPCLinkSumReadFunTypes
        {
            get { return _defaultPCLinkSumReadFunTypes; }
            set { _defaultPCLinkSumReadFunTypes = value; }
        }
        static FunTypes[] _defaultPCLinkSumReadFunTypes = new FunTypes[] 
		{
            //PCLinkSum
             FunTypes.PCLinkSumFunType,
		};

        public static FunTypes[] DefaultPCLinkSumWriteFunTypes
        {
            get { return _defaultPCLinkSumWriteFunTypes; }
            set { _defaultPCLinkSumWriteFunTypes = value; }
        }
        static FunTypes[] _defaultPCLinkSumWriteFunTypes = new FunTypes[] 
		{
            //PCLinkSum
             FunTypes.PCLinkSumFunType6,
		};

        public static FunTypes[] DefaultMewtocolReadFunTypes
        {
            get { return _defaultMewtocolReadFunTypes; }
            set { _defaultMewtocolReadFunTypes = value; }
        }
        static FunTypes[] _defaultMewtocolReadFunTypes = new FunTypes[] 
		{
            //Mewtocol
             FunTypes.MewtocolFunType,
             FunTypes.MewtocolFunType3,
		};

        public static FunTypes[] DefaultMewtocolWriteFunTypes
        {
            get { return _defaultMewtocolWriteFunTypes; }
            set { _defaultMewtocolWriteFunTypes = value; }
        }
        static FunTypes[] _defaultMewtocolWriteFunTypes = new FunTypes[] 
		{
            //Mewtocol
             FunTypes.MewtocolFunType5,
             FunTypes.MewtocolFunType6,
             FunTypes.MewtocolFunType7,
             FunTypes.MewtocolFunType8,
		};

        public static FunTypes[] DefaultSingleWriteFunTypes
        {
            get { return _defaultSingleWriteFunTypes; }
            set { _defaultSingleWriteFunTypes = value; }
        }
        /// <summary>
        /// A code can be in this list or in the multi-write list, never both, or IsSingleToMulti
        /// and IsMultiToSingle would both report a change. PCLinkSum has no entry here, since its
        /// only write code is in the multi list.
        /// </summary>
        static FunTypes[] _defaultSingleWriteFunTypes = new FunTypes[] 
		{
            FunTypes.ModbusTcpFunType5,
            FunTypes.ModbusTcpFunType7,

		    FunTypes.FinsTcpFunType5,
		    FunTypes.FinsTcpFunType7,
		    FunTypes.FinsTcpFunType9,

            FunTypes.MewtocolExtFunType5,
            FunTypes.MewtocolExtFunType7,

             FunTypes.Melsec3EFunType5,
             FunTypes.Melsec3EFunType7,

            FunTypes.HostLinkFunType5,
            FunTypes.HostLinkFunType7,

			FunTypes.MewtocolFunType5,
			FunTypes.MewtocolFunType7,
		};
        /// <summary>
        /// Together with the single-write list, this covers each write code of every protocol
        /// exactly once, and neither list holds a read code. For example, ModbusTcp's 1006 is
        /// multi, while 1005 and 1007 are single. This list has 10 codes and the single list has
        /// 13.
        /// </summary>
        public static FunTypes[] DefaultMultiWriteFunTypes
        {
            get { return _defaultMultiWriteFunTypes; }
            set { _defaultMultiWriteFunTypes = value; }
        }
        static FunTypes[] _defaultMultiWriteFunTypes = new FunTypes[] 
		{
            FunTypes.ModbusTcpFunType6,

		    FunTypes.FinsTcpFunType6,

            FunTypes.MewtocolExtFunType6,
            FunTypes.MewtocolExtFunType8,

             FunTypes.Melsec3EFunType6,
             FunTypes.Melsec3EFunType8,

            FunTypes.HostLinkFunType6,

            FunTypes.PCLinkSumFunType6,

			FunTypes.MewtocolFunType6,
			FunTypes.MewtocolFunType8,
		};

        /// <summary>
        /// Each named code except Custom and the ...End markers has a resource text named exactly
        /// like the member. Those two and any unnamed value fall to default and give an empty
        /// string. GetFunTypesFromTipText reverses this mapping for a given protocol.
        /// </summary>
        public static string TipText(FunTypes t)
        {
            string val = string.Empty;
            switch (t)
            { 
                //ModbusTcp
                case FunTypes.ModbusTcpFunType:
                    val = Resource.Resource.ModbusTcpFunType;
                    break;
                case FunTypes.ModbusTcpFunType1:
                    val = Resource.Resource.ModbusTcpFunType1;
                    break;
                case FunTypes.ModbusTcpFunType3:
                    val = Resource.Resource.ModbusTcpFunType3;
                    break;
                case FunTypes.ModbusTcpFunType4:
                    val = Resource.Resource.ModbusTcpFunType4;
                    break;
                case FunTypes.ModbusTcpFunType5:
                    val = Resource.Resource.ModbusTcpFunType5;
                    break;
                case FunTypes.ModbusTcpFunType6:
                    val = Resource.Resource.ModbusTcpFunType6;
                    break;
                case FunTypes.ModbusTcpFunType7:
                    val = Resource.Resource.ModbusTcpFunType7;
                    break;

                //Fins_Tcp
                case FunTypes.FinsTcpFunType:
                    val = Resource.Resource.FinsTcpFunType;
                    break;
                case FunTypes.FinsTcpFunType3:
                    val = Resource.Resource.FinsTcpFunType3;
                    break;
                case FunTypes.FinsTcpFunType5:
                    val = Resource.Resource.FinsTcpFunType5;
                    break;
                case FunTypes.FinsTcpFunType6:
                    val = Resource.Resource.FinsTcpFunType6;
                    break;
                case FunTypes.FinsTcpFunType7:
                    val = Resource.Resource.FinsTcpFunType7;
                    break;
                case FunTypes.FinsTcpFunType9:
                    val = Resource.Resource.FinsTcpFunType9;
                    break;
                //MewtocolExt
                case FunTypes.MewtocolExtFunType:
                    val = Resource.Resource.MewtocolExtFunType;
                    break;
                case FunTypes.MewtocolExtFunType3:
                    val = Resource.Resource.MewtocolExtFunType3;
                    break;
                case FunTypes.MewtocolExtFunType5:
                    val = Resource.Resource.MewtocolExtFunType5;
                    break;
                case FunTypes.MewtocolExtFunType6:
                    val = Resource.Resource.MewtocolExtFunType6;
                    break;
                case FunTypes.MewtocolExtFunType7:
                    val = Resource.Resource.MewtocolExtFunType7;
                    break;
                case FunTypes.MewtocolExtFunType8:
                    val = Resource.Resource.MewtocolExtFunType8;
                    break;

                //Melsec3E
                case FunTypes.Melsec3EFunType:
                    val = Resource.Resource.Melsec3EFunType;
                    break;
                case FunTypes.Melsec3EFunType2:
                    val = Resource.Resource.Melsec3EFunType2;
                    break;
                case FunTypes.Melsec3EFunType5:
                    val = Resource.Resource.Melsec3EFunType5;
                    break;
                case FunTypes.Melsec3EFunType6:
                    val = Resource.Resource.Melsec3EFunType6;
                    break;
                case FunTypes.Melsec3EFunType7:
                    val = Resource.Resource.Melsec3EFunType7;
                    break;
                case FunTypes.Melsec3EFunType8:
                    val = Resource.Resource.Melsec3EFunType8;
                    break;

                //HostLink
                case FunTypes.HostLinkFunType:
                    val = Resource.Resource.HostLinkFunType;
                    break;
                case FunTypes.HostLinkFunType1:
                    val = Resource.Resource.HostLinkFunType1;
                    break;
                case FunTypes.HostLinkFunType5:
                    val = Resource.Resource.HostLinkFunType5;
                    break;
                case FunTypes.HostLinkFunType6:
                    val = Resource.Resource.HostLinkFunType6;
                    break;
                case FunTypes.HostLinkFunType7:
                    val = Resource.Resource.HostLinkFunType7;
                    break;

                //PCLinkSum
                case FunTypes.PCLinkSumFunType:
                    val = Resource.Resource.PCLinkSumFunType;
                    break;
                case FunTypes.PCLinkSumFunType6:
                    val = Resource.Resource.PCLinkSumFunType6;
                    break;

                //Mewtocol
                case FunTypes.MewtocolFunType:
                    val = Resource.Resource.MewtocolFunType;
                    break;
                case FunTypes.MewtocolFunType3:
                    val = Resource.Resource.MewtocolFunType3;
                    break;
                case FunTypes.MewtocolFunType5:
                    val = Resource.Resource.MewtocolFunType5;
                    break;
                case FunTypes.MewtocolFunType6:
                    val = Resource.Resource.MewtocolFunType6;
                    break;
                case FunTypes.MewtocolFunType7:
                    val = Resource.Resource.MewtocolFunType7;
                    break;
                case FunTypes.MewtocolFunType8:
                    val = Resource.Resource.MewtocolFunType8;
                    break;
                // Custom, every ...End marker and any number between named codes land here and
                // keep the empty string.
                default:
                    break;
            }
            return val;
        }

        /// <summary>
        /// Only the protocol's own tip texts are compared, so a text that belongs to another
        /// protocol, or any unmatched text, gives Custom. The == comparison does not throw on null.
        /// </summary>
        public static FunTypes GetFunTypesFromTipText(string str, ProtocolTypes protoType)
        {
            // Because val starts at Custom, a protocol with no branch below, such as Custom itself
            // or Count, returns Custom for any text.
            FunTypes val = FunTypes.Custom;
            // The protocol decides which group of tip texts is compared. Two protocols whose
            // resource texts were equal would therefore still map to their own codes.
            if (protoType == ProtocolTypes.ModbusTcp)
            {
                if (str == Resource.Resource.ModbusTcpFunType)
                {
                    val = FunTypes.ModbusTcpFunType;
                }
                else if (str == Resource.Resource.ModbusTcpFunType1)
                {
                    val = FunTypes.ModbusTcpFunType1;
                }
                else if (str == Resource.Resource.ModbusTcpFunType3)
                {
                    val = FunTypes.ModbusTcpFunType3;
                }
                else if (str == Resource.Resource.ModbusTcpFunType4)
                {
                    val = FunTypes.ModbusTcpFunType4;
                }
                else if (str == Resource.Resource.ModbusTcpFunType5)
                {
                    val = FunTypes.ModbusTcpFunType5;
                }
                else if (str == Resource.Resource.ModbusTcpFunType6)
                {
                    val = FunTypes.ModbusTcpFunType6;
                }
                else if (str == Resource.Resource.ModbusTcpFunType7)
                {
                    val = FunTypes.ModbusTcpFunType7;
                }
            }
            else if (protoType == ProtocolTypes.FinsTcp)
            {
                if (str == Resource.Resource.FinsTcpFunType)
                {
                    val = FunTypes.FinsTcpFunType;
                }
                else if (str == Resource.Resource.FinsTcpFunType3)
                {
                    val = FunTypes.FinsTcpFunType3;
                }
                else if (str == Resource.Resource.FinsTcpFunType5)
                {
                    val = FunTypes.FinsTcpFunType5;
                }
                else if (str == Resource.Resource.FinsTcpFunType6)
                {
                    val = FunTypes.FinsTcpFunType6;
                }
                else if (str == Resource.Resource.FinsTcpFunType7)
                {
                    val = FunTypes.FinsTcpFunType7;
                }
                else if (str == Resource.Resource.FinsTcpFunType9)
                {
                    val = FunTypes.FinsTcpFunType9;
                }
            }
            else if (protoType == ProtocolTypes.MewtocolExt)
            {
                if (str == Resource.Resource.MewtocolExtFunType)
                {
                    val = FunTypes.MewtocolExtFunType;
                }
                else if (str == Resource.Resource.MewtocolExtFunType3)
                {
                    val = FunTypes.MewtocolExtFunType3;
                }
                else if (str == Resource.Resource.MewtocolExtFunType5)
                {
                    val = FunTypes.MewtocolExtFunType5;
                }
                else if (str == Resource.Resource.MewtocolExtFunType6)
                {
                    val = FunTypes.MewtocolExtFunType6;
                }
                else if (str == Resource.Resource.MewtocolExtFunType7)
                {
                    val = FunTypes.MewtocolExtFunType7;
                }
                else if (str == Resource.Resource.MewtocolExtFunType8)
                {
                    val = FunTypes.MewtocolExtFunType8;
                }
            }
            else if (protoType == ProtocolTypes.Melsec3E)
            {
                if (str == Resource.Resource.Melsec3EFunType)
                {
                    val = FunTypes.Melsec3EFunType;
                }
                else if (str == Resource.Resource.Melsec3EFunType2)
                {
                    val = FunTypes.Melsec3EFunType2;
                }
                else if (str == Resource.Resource.Melsec3EFunType5)
                {
                    val = FunTypes.Melsec3EFunType5;
                }
                else if (str == Resource.Resource.Melsec3EFunType6)
                {
                    val = FunTypes.Melsec3EFunType6;
                }
                else if (str == Resource.Resource.Melsec3EFunType7)
                {
                    val = FunTypes.Melsec3EFunType7;
                }
                else if (str == Resource.Resource.Melsec3EFunType8)
                {
                    val = FunTypes.Melsec3EFunType8;
                }
            }
            else if (protoType == ProtocolTypes.HostLink)
            {
                if (str == Resource.Resource.HostLinkFunType)
                {
                    val = FunTypes.HostLinkFunType;
                }
                else if (str == Resource.Resource.HostLinkFunType1)
                {
                    val = FunTypes.HostLinkFunType1;
                }
                else if (str == Resource.Resource.HostLinkFunType5)
                {
                    val = FunTypes.HostLinkFunType5;
                }
                else if (str == Resource.Resource.HostLinkFunType6)
                {
                    val = FunTypes.HostLinkFunType6;
                }
                else if (str == Resource.Resource.HostLinkFunType7)
                {
                    val = FunTypes.HostLinkFunType7;
                }
            }
            else if (protoType == ProtocolTypes.PCLinkSum)
            {
                if (str == Resource.Resource.PCLinkSumFunType)
                {
                    val = FunTypes.PCLinkSumFunType;
                }
                else if (str == Resource.Resource.PCLinkSumFunType6)
                {
                    val = FunTypes.PCLinkSumFunType6;
                }
            }
            else if (protoType == ProtocolTypes.Mewtocol)
            {
                if (str == Resource.Resource.MewtocolFunType)
                {
                    val = FunTypes.MewtocolFunType;
                }
                else if (str == Resource.Resource.MewtocolFunType3)
                {
                    val = FunTypes.MewtocolFunType3;
                }
                else if (str == Resource.Resource.MewtocolFunType5)
                {
                    val = FunTypes.MewtocolFunType5;
                }
                else if (str == Resource.Resource.MewtocolFunType6)
                {
                    val = FunTypes.MewtocolFunType6;
                }
                else if (str == Resource.Resource.MewtocolFunType7)
                {
                    val = FunTypes.MewtocolFunType7;
                }
                else if (str == Resource.Resource.MewtocolFunType8)
                {
                    val = FunTypes.MewtocolFunType8;
                }
            }
            return val;
        }

        /// <summary>
        /// Contains is the System.Linq extension on the array, and it scans the 10 codes in order.
        /// </summary>
        public static bool IsMultiWriteFunType(FunTypes t)
        {
            // The check reads the backing field, so an array replaced through
            // DefaultMultiWriteFunTypes changes the result here.
            if (_defaultMultiWriteFunTypes.Contains(t))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Like IsMultiWriteFunType, this reads the backing field, here the 13-code single-write
        /// list. A read code, Custom or an ...End marker gives false in both checks.
        /// </summary>
        public static bool IsSingleWriteFunType(FunTypes t)
        {
            if (_defaultSingleWriteFunTypes.Contains(t))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// True only when the previous code writes a single value and the new one writes several. A
        /// read code or Custom on either side gives false.
        /// </summary>
        public static bool IsSingleToMulti(FunTypes lastT, FunTypes currT)
        {
            // For example, lastT FinsTcpFunType5 (single) and currT FinsTcpFunType6 (multi) pass
            // both checks. The protocols are not compared, so MewtocolFunType5 followed by
            // HostLinkFunType6 also gives true.
            if (IsSingleWriteFunType(lastT) && IsMultiWriteFunType(currT))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Mirror of IsSingleToMulti. Last ModbusTcpFunType6 (multi) and current ModbusTcpFunType5
        /// (single) give true, while the same two codes in the other order give false here.
        /// </summary>
        public static bool IsMultiToSingle(FunTypes lastT, FunTypes currT)
        {
            if (IsMultiWriteFunType(lastT) && IsSingleWriteFunType(currT))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike the other Text methods, this returns a number, not a resource string. TipText
        /// gives the readable description. Round trip: GetFunTypes(Text(MewtocolExtFunType8),
        /// MewtocolExt) is 3*1000 + 8 = 3008, MewtocolExtFunType8 again.
        /// </summary>
        public static string Text(FunTypes t)
        {
            // The value modulo 1000 is the function number within its protocol, e.g.
            // FinsTcpFunType9 = 2009 gives "9" and ModbusTcpFunType = 1000 gives "0". Custom also
            // gives "0", so the text alone cannot tell Custom from a protocol's base code;
            // GetFunTypes needs the protocol to rebuild it.
            return (((UInt16)t) % 1000).ToString();
        }

        /// <summary>
        /// In its default style, UInt16.TryParse accepts leading and trailing white space and a
        /// sign, so " 5" parses as 5. A negative number such as "-5" or a value above 65535 fails
        /// and leaves val at 0.
        /// </summary>
        public static FunTypes GetFunTypes(string str, ProtocolTypes protoType)
        {
            try
            {
                UInt16 val;
                UInt16.TryParse(str, out val);
                // This reverses Text(FunTypes): protocol number times 1000 plus the parsed number,
                // e.g. FinsTcp (2) with "9" gives 2009, FinsTcpFunType9. If TryParse fails, val
                // stays 0, so "abc" with FinsTcp gives 2000, FinsTcpFunType. The sum is computed
                // as int and cast without a checked context, so a large input wraps instead of
                // throwing. The result can also be a number with no named member.
                return (FunTypes)(((UInt16)protoType) * 1000 + val);
            }
            catch (Exception ex)
            {
                // Logs the full exception text, then falls back to Custom, the same value used for
                // an unknown protocol elsewhere.
                LogFile.LogErr(ex.ToString());
                return FunTypes.Custom;
            }
        }

        /// <summary>
        /// ToList copies the shared array, so callers may change the returned list freely. Custom,
        /// Count or unknown protocols get an empty list.
        /// </summary>
        public static List<FunTypes> GetAllFunTypes(ProtocolTypes t, bool bRead = true)
        {
            try
            {
                List<FunTypes> vals = new List<FunTypes>();
                // bRead defaults to true, so a call that leaves it out returns the read codes.
                if (bRead)
                {
                    switch (t)
                    {
                        case ProtocolTypes.ModbusTcp:
                            // ToList is called on the property, so a list replaced through its
                            // setter is the one copied here.
                            vals = DefaultModbusTcpReadFunTypes.ToList();
                            break;
                        case ProtocolTypes.FinsTcp:
                            vals = DefaultFinsTcpReadFunTypes.ToList();
                            break;
                        case ProtocolTypes.MewtocolExt:
                            vals = DefaultMewtocolExtReadFunTypes.ToList();
                            break;
                        case ProtocolTypes.Melsec3E:
                            vals = DefaultMelsec3EReadFunTypes.ToList();
                            break;
                        case ProtocolTypes.HostLink:
                            vals = DefaultHostLinkReadFunTypes.ToList();
                            break;
                        case ProtocolTypes.PCLinkSum:
                            vals = DefaultPCLinkSumReadFunTypes.ToList();
                            break;
                        case ProtocolTypes.Mewtocol:
                            vals = DefaultMewtocolReadFunTypes.ToList();
                            break;
                    }
                }
                else
                {
                    switch (t)
                    {
                        case ProtocolTypes.ModbusTcp:
                            vals = DefaultModbusTcpWriteFunTypes.ToList();
                            break;
                        case ProtocolTypes.FinsTcp:
                            vals = DefaultFinsTcpWriteFunTypes.ToList();
                            break;
                        case ProtocolTypes.MewtocolExt:
                            vals = DefaultMewtocolExtWriteFunTypes.ToList();
                            break;
                        case ProtocolTypes.Melsec3E:
                            vals = DefaultMelsec3EWriteFunTypes.ToList();
                            break;
                        case ProtocolTypes.HostLink:
                            vals = DefaultHostLinkWriteFunTypes.ToList();
                            break;
                        case ProtocolTypes.PCLinkSum:
                            vals = DefaultPCLinkSumWriteFunTypes.ToList();
                            break;
                        case ProtocolTypes.Mewtocol:
                            vals = DefaultMewtocolWriteFunTypes.ToList();
                            break;
                    }
                }
                // For example, ModbusTcp with bRead false returns ModbusTcpFunType5, 6 and 7, the
                // codes 1005, 1006 and 1007, in that order.
                return vals;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new List<FunTypes>();
            }
        }

        /// <summary>
        /// The returned order follows GetAllFunTypes, so index i of this list matches index i of
        /// that list for the same arguments.
        /// </summary>
        public static List<string> GetAllFunTypeTipText(ProtocolTypes t, bool bRead = true)
        {
            try
            {
                List<string> vals = new List<string>();
                // Reuses GetAllFunTypes, so the protocol switch exists in one place only. An empty
                // list there gives an empty list here.
                List<FunTypes> funTypes = GetAllFunTypes(t, bRead);
                for (int index = 0, size = funTypes.Count; index < size; index++)
                {
                    // A code with no tip text adds an empty string instead of being skipped, which
                    // keeps index i aligned with GetAllFunTypes.
                    vals.Add(TipText(funTypes[index]));
                }
                return vals;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return new List<string>();
            }
        }
        #endregion

        #region EndianTypes
        /// <summary>
        /// Big is 0 and Little is 1. Text uses the Big and Little resources, and Count is 2 and is
        /// left out of DefaultEndianTypes.
        /// </summary>
        public enum EndianTypes : byte
        {
            Big = 0,
            Little = 1,
            Count = 2,
        }

        public static EndianTypes[] DefaultEndianTypes
        {
            get { return _defaultEndianTypes; }
            set { _defaultEndianTypes = value; }
        }
        static EndianTypes[] _defaultEndianTypes = new EndianTypes[] 
		{
            EndianTypes.Big,
            EndianTypes.Little,
		};

        public static string Text(EndianTypes t)
        {
            string val = string.Empty;
            switch (t)
            {
                case EndianTypes.Big: val = Resource.Resource.Big; break;
                case EndianTypes.Little: val = Resource.Resource.Little; break;
            }
            return val;
        }

        public static EndianTypes GetEndianTypes(string str)
        {
            // Unmatched text gives Little, although Big is enum value 0.
            EndianTypes val = EndianTypes.Little;
            if (str.Equals(Resource.Resource.Big))
            {
                val = EndianTypes.Big;
            }
            else if (str.Equals(Resource.Resource.Little))
            {
                val = EndianTypes.Little;
            }
            return val;
        }
        #endregion

        #region SpecialEndianTypes
        /// <summary>
        /// Values 1 to 4 are the Long orders, 5 to 8 the Float orders and 9 to 12 the Double
        /// orders. The letter groups in each name are the groups Text prints, so LongCDAB prints
        /// "Long  CD AB".
        /// </summary>
        public enum SpecialEndianTypes : byte
        {
            Undefined = 0,
            LongABCD = 1,
            LongCDAB = 2,
            LongBADC = 3,
            LongDCBA = 4,
            FloatABCD = 5,
            FloatCDAB = 6,
            FloatBADC = 7,
            FloatDCBA = 8,
            DoubleABCDEFGH = 9,
            DoubleGHEFCDAB = 10,
            DoubleBADCFEHG = 11,
            DoubleHGFEDCBA = 12,
            Count = 13,
        }

        /// <summary>
        /// This list holds all 13 members except Count, including the Long and Float orders as well
        /// as the Double ones. The 32 list below is its first 9 entries.
        /// </summary>
        public static SpecialEndianTypes[] DefaultSpecialEndianTypes64
        {
            get { return _defaultSpecialEndianTypes64; }
            set { _defaultSpecialEndianTypes64 = value; }
        }
        static SpecialEndianTypes[] _defaultSpecialEndianTypes64 = new SpecialEndianTypes[] 
		{
            SpecialEndianTypes.Undefined,
            SpecialEndianTypes.LongABCD,
            SpecialEndianTypes.LongCDAB,
            SpecialEndianTypes.LongBADC,
            SpecialEndianTypes.LongDCBA,
            SpecialEndianTypes.FloatABCD,
            SpecialEndianTypes.FloatCDAB,
            SpecialEndianTypes.FloatBADC,
            SpecialEndianTypes.FloatDCBA,
            SpecialEndianTypes.DoubleABCDEFGH,
            SpecialEndianTypes.DoubleGHEFCDAB,
            SpecialEndianTypes.DoubleBADCFEHG,
            SpecialEndianTypes.DoubleHGFEDCBA,
		};


        /// <summary>
        /// Undefined plus the eight Long and Float orders, 9 entries. GetSpecialEndianTypes(32)
        /// turns exactly this list into text.
        /// </summary>
        public static SpecialEndianTypes[] DefaultSpecialEndianTypes32
        {
            get { return _defaultSpecialEndianType32; }
            set { _defaultSpecialEndianType32 = value; }
        }
        static SpecialEndianTypes[] _defaultSpecialEndianType32 = new SpecialEndianTypes[] 
		{
            SpecialEndianTypes.Undefined,
            SpecialEndianTypes.LongABCD,
            SpecialEndianTypes.LongCDAB,
            SpecialEndianTypes.LongBADC,
            SpecialEndianTypes.LongDCBA,
            SpecialEndianTypes.FloatABCD,
            SpecialEndianTypes.FloatCDAB,
            SpecialEndianTypes.FloatBADC,
            SpecialEndianTypes.FloatDCBA,
		};

        /// <summary>
        /// Undefined plus the four Long orders. The Float and Double lists below follow the same
        /// shape, so in all five lists index 0 is Undefined.
        /// </summary>
        public static SpecialEndianTypes[] DefaultSpecialEndianTypesLong
        {
            get { return _defaultSpecialEndianTypesLong; }
            set { _defaultSpecialEndianTypesLong = value; }
        }
        static SpecialEndianTypes[] _defaultSpecialEndianTypesLong = new SpecialEndianTypes[] 
		{
            SpecialEndianTypes.Undefined,
            SpecialEndianTypes.LongABCD,
            SpecialEndianTypes.LongCDAB,
            SpecialEndianTypes.LongBADC,
            SpecialEndianTypes.LongDCBA,
		};

        public static SpecialEndianTypes[] DefaultSpecialEndianTypesFloat
        {
            get { return _defaultSpecialEndianTypesFloat; }
            set { _defaultSpecialEndianTypesFloat = value; }
        }
        static SpecialEndianTypes[] _defaultSpecialEndianTypesFloat = new SpecialEndianTypes[] 
		{
            SpecialEndianTypes.Undefined,
            SpecialEndianTypes.FloatABCD,
            SpecialEndianTypes.FloatCDAB,
            SpecialEndianTypes.FloatBADC,
            SpecialEndianTypes.FloatDCBA,
		};

        public static SpecialEndianTypes[] DefaultSpecialEndianTypesDouble
        {
            get { return _defaultSpecialEndianTypesDouble; }
            set { _defaultSpecialEndianTypesDouble = value; }
        }
        static SpecialEndianTypes[] _defaultSpecialEndianTypesDouble = new SpecialEndianTypes[] 
		{
            SpecialEndianTypes.Undefined,
            SpecialEndianTypes.DoubleABCDEFGH,
            SpecialEndianTypes.DoubleGHEFCDAB,
            SpecialEndianTypes.DoubleBADCFEHG,
            SpecialEndianTypes.DoubleHGFEDCBA,
		};

        /// <summary>
        /// Undefined has no case, so it gives an empty string, as do Count and any unnamed value.
        /// </summary>
        public static string Text(SpecialEndianTypes t)
        {
            string val = string.Empty;
            switch (t)
            {
                // The two spaces after "Long" line the text up with "Float".
                // GetSpecialEndianTypes(string) compares these exact strings, so both places must
                // change together.
                case SpecialEndianTypes.LongABCD: val = "Long  AB CD"; break;
                case SpecialEndianTypes.LongCDAB: val = "Long  CD AB"; break;
                case SpecialEndianTypes.LongBADC: val = "Long  BA DC"; break;
                case SpecialEndianTypes.LongDCBA: val = "Long  DC BA"; break;
                case SpecialEndianTypes.FloatABCD: val = "Float AB CD"; break;
                case SpecialEndianTypes.FloatCDAB: val = "Float CD AB"; break;
                case SpecialEndianTypes.FloatBADC: val = "Float BA DC"; break;
                case SpecialEndianTypes.FloatDCBA: val = "Float DC BA"; break;
                case SpecialEndianTypes.DoubleABCDEFGH: val = "Double AB CD EF GH"; break;
                case SpecialEndianTypes.DoubleGHEFCDAB: val = "Double GH EF CD AB"; break;
                case SpecialEndianTypes.DoubleBADCFEHG: val = "Double BA DC FE HG"; break;
                case SpecialEndianTypes.DoubleHGFEDCBA: val = "Double HG FE DC BA"; break;
            }
            return val;
        }

        public static SpecialEndianTypes GetSpecialEndianTypes(string str)
        {
            // Unmatched text gives Undefined. A null str throws here, since Equals is called on
            // it.
            SpecialEndianTypes val = SpecialEndianTypes.Undefined;
            if (str.Equals("Long  AB CD"))
            {
                val = SpecialEndianTypes.LongABCD;
            }
            else if (str.Equals("Long  CD AB"))
            {
                val = SpecialEndianTypes.LongCDAB;
            }
            else if (str.Equals("Long  BA DC"))
            {
                val = SpecialEndianTypes.LongBADC;
            }
            else if (str.Equals("Long  DC BA"))
            {
                val = SpecialEndianTypes.LongDCBA;
            }
            else if (str.Equals("Float AB CD"))
            {
                val = SpecialEndianTypes.FloatABCD;
            }
            else if (str.Equals("Float CD AB"))
            {
                val = SpecialEndianTypes.FloatCDAB;
            }
            else if (str.Equals("Float BA DC"))
            {
                val = SpecialEndianTypes.FloatBADC;
            }
            else if (str.Equals("Float DC BA"))
            {
                val = SpecialEndianTypes.FloatDCBA;
            }
            else if (str.Equals("Double AB CD EF GH"))
            {
                val = SpecialEndianTypes.DoubleABCDEFGH;
            }
            else if (str.Equals("Double GH EF CD AB"))
            {
                val = SpecialEndianTypes.DoubleGHEFCDAB;
            }
            else if (str.Equals("Double BA DC FE HG"))
            {
                val = SpecialEndianTypes.DoubleBADCFEHG;
            }
            else if (str.Equals("Double HG FE DC BA"))
            {
                val = SpecialEndianTypes.DoubleHGFEDCBA;
            }
            return val;
        }

        /// <summary>
        /// Only 32 and 64 are handled. Any other width, including 16, gives an empty list. Both
        /// lists start with Undefined, whose text is empty.
        /// </summary>
        public static List<string> GetSpecialEndianTypes(int nLen)
        {
            // Only the 32 and 64 lists are read. The Long, Float and Double lists are not used
            // here, so replacing them does not change this result.
            List<string> vals = new List<string>();
            if (nLen == 32)
            {
                // Reads through the property, so a replaced array changes the returned strings.
                // With the current arrays, 32 gives 9 strings and 64 gives 13.
                foreach (SpecialEndianTypes t in DefaultSpecialEndianTypes32)
                {
                    vals.Add(Text(t));
                }
            }
            else if (nLen == 64)
            {
                foreach (SpecialEndianTypes t in DefaultSpecialEndianTypes64)
                {
                    vals.Add(Text(t));
                }
            }
            return vals;
        }

        #endregion

        #region DataTypes
        /// <summary>
        /// Values run from 0 to 10. The numbering is not by width, so Type_int8 is 9 while
        /// Type_uint8 is 1.
        /// </summary>
        public enum DataTypes : byte
        {
            Type_bit = 0,
            Type_uint8 = 1,
            Type_uint16 = 2,
            Type_uint32 = 3,
            Type_int16 = 4,
            Type_int32 = 5,
            Type_float = 6,
            Type_double = 7,
            Type_hex = 8,
            Type_int8 = 9,
            Type_string = 10,
            /// <summary>
            /// Count is 11 and is the loop bound in GetDataTypes, so a new member must take the
            /// next number before it.
            /// </summary>
            Count = 11,
        }

        public static DataTypes[] DefaultDataTypes
        {
            get { return _defaultDataTypes; }
            set { _defaultDataTypes = value; }
        }
        /// <summary>
        /// Only the numeric types are listed, ordered signed before unsigned per width. Bit, hex
        /// and string exist in the enum but are not offered here.
        /// </summary>
        static DataTypes[] _defaultDataTypes = new DataTypes[] 
		{
            DataTypes.Type_int8,
            DataTypes.Type_uint8,
            DataTypes.Type_int16,
            DataTypes.Type_uint16,
            DataTypes.Type_int32,
            DataTypes.Type_uint32,
            DataTypes.Type_float,
            DataTypes.Type_double,
		};

        /// <summary>
        /// Names come from the enum identifiers, not from resources. Renaming a member therefore
        /// changes its text and what GetDataTypes accepts. Each current name keeps its full text
        /// after the trim, for example Type_float gives "float" and Type_uint16 gives "uint16".
        /// </summary>
        public static string Text(DataTypes t)
        {
            try
            {
                string preStr = "Type_";
                // TrimStart removes every leading character found in the set {T,y,p,e,_}, not the
                // prefix as a whole. "Type_uint8" gives "uint8", but a name whose text after the
                // prefix began with one of those letters would lose it too.
                return t.ToString().TrimStart(preStr.ToCharArray());
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return string.Empty;
            }

        }

        public static DataTypes GetDataTypes(string str)
        {
            // Unmatched text, including an empty string, falls back to Type_int32, not to the
            // first enum member.
            DataTypes val = DataTypes.Type_int32;
            try
            {
                // The loop walks 0 to Count-1 and casts each index, so DataTypes values must stay
                // contiguous from 0. A gap or reordering would skip members or produce unnamed
                // values.
                for (int index = 0; index < (int)DataTypes.Count; index++)
                {
                    // String.Equals(null) returns false, so a null str also ends at Type_int32
                    // without throwing. For example, "uint16" matches at index 2 and returns
                    // Type_uint16.
                    if (Text((DataTypes)index).Equals(str))
                    {
                        return (DataTypes)index;
                    }
                }
                return val;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return val;
            }
        }

        /// <summary>
        /// Signed and unsigned types of one width share a size. Type_int8 and Type_uint8 are 1,
        /// Type_int16 and Type_uint16 are 2, the 32-bit integers and float are 4, and double is 8.
        /// </summary>
        public static UInt32 GetDataTypeSize(DataTypes t)
        {
            // Type_bit, Type_hex and Type_string have no byte size here. They return 0 and log an
            // error, so callers must handle 0.
            UInt32 size = 0;
            switch (t)
            {
                case DataTypes.Type_uint8:
                    size = 1;
                    break;
                case DataTypes.Type_int8:
                    size = 1;
                    break;
                case DataTypes.Type_int16:
                    size = 2;
                    break;
                case DataTypes.Type_uint16:
                    size = 2;
                    break;
                case DataTypes.Type_uint32:
                    size = 4;
                    break;
                case DataTypes.Type_int32:
                    size = 4;
                    break;
                case DataTypes.Type_float:
                    size = 4;
                    break;
                case DataTypes.Type_double:
                    size = 8;
                    break;
                default:
                    // The log message is built with Text(t), so unsupported types are named by
                    // their trimmed enum name.
                    LogFile.LogErr(string.Format("不支持对数据类型{0}位宽", Text(t)));
                    break;
            }
            return size;
        }

        public static UInt32 GetDataTypeAsciiHexSize(DataTypes t)
        {
            // Two ASCII hex characters per byte, e.g. float 4 bytes gives 8 characters. A type
            // whose size is 0 gives 0.
            return GetDataTypeSize(t) * 2;
        }

        /// <summary>
        /// Type_bit is 1 here while GetDataTypeSize gives 0 for it, so dividing this value by 8
        /// does not give a byte size for bits.
        /// </summary>
        public static UInt32 GetDataTypeBitLen(DataTypes t)
        {
            UInt32 nBitLen = 0;
            switch (t)
            {
                case DataTypes.Type_bit:
                    nBitLen = 1;
                    break;
                case DataTypes.Type_uint8:
                case DataTypes.Type_uint16:
                case DataTypes.Type_uint32:
                case DataTypes.Type_int16:
                case DataTypes.Type_int32:
                case DataTypes.Type_float:
                case DataTypes.Type_double:
                case DataTypes.Type_int8:
                    // Each multi-byte type gets its size times 8, e.g. double 8 gives 64. Type_bit
                    // is the only type measured as 1 bit.
                    nBitLen = GetDataTypeSize(t) * 8;
                    break;

                // Type_hex and Type_string reach this branch and return 0.
                default:
                    // The supported types above never reach GetDataTypeSize's default branch, so
                    // one call here logs at most once.
                    LogFile.LogErr(string.Format("不支持对数据类型{0}位宽", Text(t)));
                    break;
            }
            return nBitLen;
        }

        /// <summary>
        /// Only float and double are true. Bit, hex and string are neither float nor integer.
        /// </summary>
        public static bool IsFloat(DataTypes t)
        {
            if (t == DataTypes.Type_float || t == DataTypes.Type_double)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The six integer types. Together with IsFloat they cover exactly the eight entries of
        /// DefaultDataTypes, and bit, hex and string are false in both.
        /// </summary>
        public static bool IsInteger(DataTypes t)
        {
            if (t == DataTypes.Type_int8 || t == DataTypes.Type_uint8
                || t == DataTypes.Type_int16 || t == DataTypes.Type_uint16
                || t == DataTypes.Type_int32 || t == DataTypes.Type_uint32)
            {
                return true;
            }
            return false;
        }

        public static bool IsSigned(DataTypes t)
        {
            // Float and double count as signed here. IsInteger excludes them, so the two checks
            // overlap only for the signed integer types.
            if (t == DataTypes.Type_int8
                || t == DataTypes.Type_int16 || t == DataTypes.Type_int32
                || t == DataTypes.Type_float || t == DataTypes.Type_double)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region CompareTypes
        /// <summary>
        /// Text gives operator symbols, not resource strings, and GetCompareTypes maps the same six
        /// symbols back. Count is 6 and is not offered.
        /// </summary>
        public enum CompareTypes : byte
        {
            Equal = 0,
            Unequal = 1,
            Greater = 2,
            GreaterOrEqual = 3,
            Less = 4,
            LessOrEqual = 5,
            Count = 6,
        }

        public static AdapterEnum.CompareTypes[] DefaultCompareTypes
        {
            get { return _defaultCompareTypes; }
            set { _defaultCompareTypes = value; }
        }
        /// <summary>
        /// This backing field is public as well as the property, so other code can replace or edit
        /// the array without going through DefaultCompareTypes. Several fields below are public in
        /// the same way.
        /// </summary>
        public static AdapterEnum.CompareTypes[] _defaultCompareTypes = new AdapterEnum.CompareTypes[] 
		{
			AdapterEnum.CompareTypes.Equal,
            AdapterEnum.CompareTypes.Unequal,
			AdapterEnum.CompareTypes.Greater,
			AdapterEnum.CompareTypes.GreaterOrEqual,
			AdapterEnum.CompareTypes.Less,
			AdapterEnum.CompareTypes.LessOrEqual,
		};

        /// <summary>
        /// Count and unnamed values give an empty string, and GetCompareTypes turns that text into
        /// GreaterOrEqual.
        /// </summary>
        public static string Text(CompareTypes t)
        {
            string val = string.Empty;
            switch (t)
            {
                case AdapterEnum.CompareTypes.Equal:
                    val = "=";
                    break;
                case AdapterEnum.CompareTypes.Unequal:
                    val = "!=";
                    break;
                case AdapterEnum.CompareTypes.Greater:
                    val = ">";
                    break;
                case AdapterEnum.CompareTypes.GreaterOrEqual:
                    val = ">=";
                    break;
                case AdapterEnum.CompareTypes.Less:
                    val = "<";
                    break;
                case AdapterEnum.CompareTypes.LessOrEqual:
                    val = "<=";
                    break;
            }
            return val;
        }

        public static CompareTypes GetCompareTypes(string str)
        {
            // Unmatched text, including null (a switch on null takes no case), gives
            // GreaterOrEqual.
            CompareTypes val = CompareTypes.GreaterOrEqual;
            // A switch on a string matches exactly and ordinally, so "=>" or " >=" with a leading
            // space match no case.
            switch (str)
            {
                case "=":
                    val = CompareTypes.Equal;
                    break;
                case "!=":
                    val = CompareTypes.Unequal;
                    break;
                case ">":
                    val = CompareTypes.Greater;
                    break;
                case ">=":
                    val = CompareTypes.GreaterOrEqual;
                    break;
                case "<":
                    val = CompareTypes.Less;
                    break;
                case "<=":
                    val = CompareTypes.LessOrEqual;
                    break;
            }
            return val;
        }
        #endregion

        #region HeadJumpTypes

        /// <summary>
        /// All three real members are offered, and NoJump, value 0, is the fallback when parsing
        /// text. Count is 3.
        /// </summary>
        public enum HeadJumpTypes : byte
        {
            NoJump = 0,
            JumpLen = 1,
            JumpToStr = 2,
            Count = 3,
        }

        public static AdapterEnum.HeadJumpTypes[] DefaultHeadJumpTypes
        {
            get { return _defaultHeadJumpTypes; }
            set { _defaultHeadJumpTypes = value; }
        }
        /// <summary>
        /// Public like the other option fields here, so it can be changed without the property.
        /// </summary>
        public static AdapterEnum.HeadJumpTypes[] _defaultHeadJumpTypes = new AdapterEnum.HeadJumpTypes[] 
		{
			AdapterEnum.HeadJumpTypes.NoJump,
            AdapterEnum.HeadJumpTypes.JumpLen,
			AdapterEnum.HeadJumpTypes.JumpToStr,
		};

        public static string Text(HeadJumpTypes t)
        {
            string val = string.Empty;
            switch (t)
            {
                case HeadJumpTypes.NoJump: val = Resource.Resource.NoJump; break;
                case HeadJumpTypes.JumpLen: val = Resource.Resource.JumpLen; break;
                case HeadJumpTypes.JumpToStr: val = Resource.Resource.JumpToStr; break;
            }
            return val;
        }

        /// <summary>
        /// Only the three exact resource texts match, and a null str throws at the first Equals.
        /// </summary>
        public static HeadJumpTypes GetHeadJumpTypes(string str)
        {
            // Unmatched text gives NoJump.
            HeadJumpTypes val = HeadJumpTypes.NoJump;
            if (str.Equals(Resource.Resource.NoJump))
            {
                val = HeadJumpTypes.NoJump;
            }
            else if (str.Equals(Resource.Resource.JumpLen))
            {
                val = HeadJumpTypes.JumpLen;
            }
            else if (str.Equals(Resource.Resource.JumpToStr))
            {
                val = HeadJumpTypes.JumpToStr;
            }
            return val;
        }

        #endregion

        #region CheckTypes
        /// <summary>
        /// The three CheckSum values come first. IsCrc is true for the other five, and only those
        /// five have width, polynomial, init, xor-out and reflection values in the getters below.
        /// </summary>
        public enum CheckTypes : byte
        {
            CheckSum8 = 0,
            CheckSum16 = 1,
            CheckSum32 = 2,
            CRC8_Maxim = 3,
            CRC16 = 4,
            CRC32 = 5,
            CRC16_Modbus = 6,
            CRC16_Xmodem = 7,
            Count = 8,
        }

        public static CheckTypes[] DefaultCheckTypes
        {
            get { return _defaultCheckTypes; }
            set { _defaultCheckTypes = value; }
        }
        /// <summary>
        /// The display order puts CRC32 last, unlike the enum values. UI position must not be used
        /// as the enum value.
        /// </summary>
        public static CheckTypes[] _defaultCheckTypes = new CheckTypes[] 
		{
			CheckTypes.CheckSum8,
            CheckTypes.CheckSum16,
            CheckTypes.CheckSum32,
            CheckTypes.CRC8_Maxim,
            CheckTypes.CRC16,
            CheckTypes.CRC16_Modbus,
            CheckTypes.CRC16_Xmodem,
            CheckTypes.CRC32,
		};

        public static bool IsCrc(CheckTypes t)
        {
            // The three CheckSum types are the only ones not counted as CRC. Width, polynomial and
            // the other getters return 0 or false for them.
            if (t == CheckTypes.CRC16 || t == CheckTypes.CRC32
                || t == CheckTypes.CRC8_Maxim || t == CheckTypes.CRC16_Modbus
                || t == CheckTypes.CRC16_Xmodem)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Literal names. GetCrcTypes compares against the same literals, so this switch and that
        /// if-chain must change together.
        /// </summary>
        public static string Text(CheckTypes t)
        {
            string val = string.Empty;
            switch (t)
            {
                case CheckTypes.CheckSum8: val = "CheckSum-8"; break;
                case CheckTypes.CheckSum16: val = "CheckSum-16"; break;
                case CheckTypes.CheckSum32: val = "CheckSum-32"; break;
                case CheckTypes.CRC8_Maxim: val = "CRC-8-MAXIM"; break;
                case CheckTypes.CRC16: val = "CRC-16"; break;
                case CheckTypes.CRC32: val = "CRC-32"; break;
                case CheckTypes.CRC16_Modbus: val = "CRC-16-MODBUS"; break;
                case CheckTypes.CRC16_Xmodem: val = "CRC-16-XMODEM"; break;
            }
            return val;
        }

        public static CheckTypes GetCrcTypes(string str)
        {
            // Unmatched text gives CheckSum8. The strings must match Text(CheckTypes) exactly.
            CheckTypes val = CheckTypes.CheckSum8;
            if (str.Equals("CheckSum-8"))
            {
                val = CheckTypes.CheckSum8;
            }
            else if (str.Equals("CheckSum-16"))
            {
                val = CheckTypes.CheckSum16;
            }
            else if (str.Equals("CheckSum-32"))
            {
                val = CheckTypes.CheckSum32;
            }
            else if (str.Equals("CRC-8-MAXIM"))
            {
                val = CheckTypes.CRC8_Maxim;
            }
            else if (str.Equals("CRC-16"))
            {
                val = CheckTypes.CRC16;
            }
            else if (str.Equals("CRC-32"))
            {
                val = CheckTypes.CRC32;
            }
            else if (str.Equals("CRC-16-MODBUS"))
            {
                val = CheckTypes.CRC16_Modbus;
            }
            else if (str.Equals("CRC-16-XMODEM"))
            {
                val = CheckTypes.CRC16_Xmodem;
            }
            return val;
        }

        public static int GetWidth(CheckTypes t)
        {
            // Only CRC types have a width. The CheckSum types return 0 and log an error, so
            // callers should check IsCrc first.
            int val = 0;
            switch (t)
            {
                case CheckTypes.CRC8_Maxim:
                    val = 8;
                    break;
                case CheckTypes.CRC16:
                    val = 16;
                    break;
                case CheckTypes.CRC32:
                    val = 32;
                    break;
                case CheckTypes.CRC16_Modbus:
                    val = 16;
                    break;
                case CheckTypes.CRC16_Xmodem:
                    val = 16;
                    break;
                default:
                    val = 0;
                    LogFile.LogErr(string.Format("不支持对类型{0}获取宽度", Text(t)));
                    break;
            }
            return val;
        }

        /// <summary>
        /// Takes width and polynomial as numbers rather than a CheckTypes, so any CRC parameters
        /// can be shown. GetWidth and GetPoly for the same type supply a matching pair of
        /// arguments.
        /// </summary>
        public static string GetPolyText(int nWidth, ulong nPoly)
        {
            // Widths over 64 are refused because nPoly is a 64-bit value and could not hold the
            // bits to test.
            if (nWidth > 64)
            {
                LogFile.LogErr(string.Format("宽度:{0},无法获取多项式公式", nWidth));
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            // With width 0 or 1 the leading term already begins with "+", unlike the X^n form.
            if (nWidth == 0)
            {
                sb.Append("+1");
            }
            else if (nWidth == 1)
            {
                // With width 1, the loop then tests bit 0 only and adds "+1" when it is set,
                // giving "+X+1".
                sb.Append("+X");
            }
            else
            {
                // The leading X^width term is written explicitly because nPoly holds only the
                // lower bits, without the top term.
                sb.Append(string.Format("X^{0}", nWidth));
            }

            // Walks from the highest stored bit down to 0, appending a term for each set bit. For
            // example, width 16 with 0x1021 (bits 12, 5 and 0) gives "X^16+X^12+X^5+1", and width
            // 8 with 0x31 (bits 5, 4 and 0) gives "X^8+X^5+X^4+1".
            for (int bitIndex = nWidth - 1; bitIndex >= 0; bitIndex--)
            {
                // Bits at or above nWidth are never tested, so a polynomial that still includes
                // its top bit prints X^width only once, from the prefix.
                if (((nPoly >> bitIndex) & 1) == 1)
                {
                    if (bitIndex == 0)
                    {
                        sb.Append("+1");
                    }
                    else if (bitIndex == 1)
                    {
                        sb.Append("+X");
                    }
                    else
                    {
                        sb.Append(string.Format("+X^{0}", bitIndex));
                    }
                }
            }
            // For CRC32, width 32 and 0x4c11db7 give
            // "X^32+X^26+X^23+X^22+X^16+X^12+X^11+X^10+X^8+X^7+X^5+X^4+X^2+X+1".
            return sb.ToString();
        }

        public static ulong GetPoly(CheckTypes t)
        {
            // Polynomial without the top bit, matching GetPolyText, which adds the X^width term
            // itself. CRC16 and CRC16_Xmodem share 0x1021 here and differ only in init and
            // reflection.
            ulong val = 0;
            switch (t)
            {
                case CheckTypes.CRC8_Maxim:
                    val = 0x31;
                    break;
                case CheckTypes.CRC16:
                    val = 0x1021;
                    break;
                case CheckTypes.CRC32:
                    val = 0x4c11db7;
                    break;
                case CheckTypes.CRC16_Modbus:
                    // 0x8005 has bits 15, 2 and 0 set, so GetPolyText(16, 0x8005) gives
                    // "X^16+X^15+X^2+1".
                    val = 0x8005;
                    break;
                case CheckTypes.CRC16_Xmodem:
                    val = 0x1021;
                    break;
                default:
                    val = 0;
                    LogFile.LogErr(string.Format("不支持对类型{0}获取多项式", Text(t)));
                    break;
            }
            return val;
        }

        /// <summary>
        /// CRC16 and CRC16_Modbus both start from 0xffff, while CRC8_Maxim and CRC16_Xmodem start
        /// from 0.
        /// </summary>
        public static ulong GetInit(CheckTypes t)
        {
            // CheckSum types fall through to 0 with an error log, as in the other CRC parameter
            // getters below.
            ulong val = 0;
            switch (t)
            {
                case CheckTypes.CRC8_Maxim:
                    val = 0x00;
                    break;
                case CheckTypes.CRC16:
                    val = 0xffff;
                    break;
                case CheckTypes.CRC32:
                    // Each init value here fits within its type's GetWidth bits: 0xffffffff for
                    // the 32-bit CRC32, and at most 0xffff for the 16-bit types.
                    val = 0xffffffff;
                    break;
                case CheckTypes.CRC16_Modbus:
                    val = 0xffff;
                    break;
                case CheckTypes.CRC16_Xmodem:
                    val = 0x00;
                    break;
                default:
                    val = 0;
                    LogFile.LogErr(string.Format("不支持对类型{0}获取初始值", Text(t)));
                    break;
            }
            return val;
        }

        public static ulong GetXorOut(CheckTypes t)
        {
            // CRC32 is the only type here that XORs its result with a non-zero value.
            ulong val = 0;
            switch (t)
            {
                case CheckTypes.CRC8_Maxim:
                    val = 0x00;
                    break;
                case CheckTypes.CRC16:
                    val = 0x00;
                    break;
                case CheckTypes.CRC32:
                    val = 0xffffffff;
                    break;
                case CheckTypes.CRC16_Modbus:
                    val = 0x0000;
                    break;
                case CheckTypes.CRC16_Xmodem:
                    val = 0x00;
                    break;
                default:
                    val = 0;
                    LogFile.LogErr(string.Format("不支持对类型{0}进行结果异或值", Text(t)));
                    break;
            }
            return val;
        }

        public static bool GetRefin(CheckTypes t)
        {
            // CRC16_Xmodem is the only CRC type here without input reflection. Its output
            // reflection in GetRefout matches, so the two settings always agree per type.
            bool val = false;
            switch (t)
            {
                case CheckTypes.CRC8_Maxim:
                    val = true;
                    break;
                case CheckTypes.CRC16:
                    val = true;
                    break;
                case CheckTypes.CRC32:
                    val = true;
                    break;
                case CheckTypes.CRC16_Modbus:
                    val = true;
                    break;
                case CheckTypes.CRC16_Xmodem:
                    val = false;
                    break;
                default:
                    val = false;
                    LogFile.LogErr(string.Format("不支持对类型{0}进行输入反转", Text(t)));
                    break;
            }
            return val;
        }

        /// <summary>
        /// Its table matches GetRefin line for line. Changing one type's reflection means editing
        /// both methods.
        /// </summary>
        public static bool GetRefout(CheckTypes t)
        {
            bool val = false;
            switch (t)
            {
                case CheckTypes.CRC8_Maxim:
                    val = true;
                    break;
                case CheckTypes.CRC16:
                    val = true;
                    break;
                case CheckTypes.CRC32:
                    val = true;
                    break;
                case CheckTypes.CRC16_Modbus:
                    val = true;
                    break;
                case CheckTypes.CRC16_Xmodem:
                    val = false;
                    break;
                default:
                    val = false;
                    LogFile.LogErr(string.Format("不支持对类型{0}进行输出反转", Text(t)));
                    break;
            }
            return val;
        }

        public static bool GetAllowEdit(CheckTypes t)
        {
            // This always returns false, so no check type's parameters are editable as coded.
            bool bRet = false;
            return bRet;
        }
        #endregion

        #region LedTypes

        /// <summary>
        /// Values 0 to 3 are in the same order as DefaultLedTypes, so list index and enum value
        /// agree here, unlike CheckTypes. Count is 4.
        /// </summary>
        public enum LedTypes : byte
        {
            Red = 0,
            Yellow = 1,
            YellowFlash = 2,
            Green = 3,
            Count = 4,
        }
        public static LedTypes[] DefaultLedTypes
        {
            get { return _defaultLedTypes; }
            set { _defaultLedTypes = value; }
        }
        /// <summary>
        /// Public like the other option fields, so it can be replaced without the property.
        /// </summary>
        public static LedTypes[] _defaultLedTypes = new LedTypes[] 
		{
			LedTypes.Red,
			LedTypes.Yellow,
            LedTypes.YellowFlash,
			LedTypes.Green,
		};

        public static string Text(LedTypes t)
        {
            string val = string.Empty;
            switch (t)
            {
                case LedTypes.Red: val = Resource.Resource.RedLightBuzzer; break;
                case LedTypes.Yellow: val = Resource.Resource.SteadyYellowLight; break;
                case LedTypes.YellowFlash: val = Resource.Resource.YellowLightFlashing; break;
                case LedTypes.Green: val = Resource.Resource.Greenlight; break;
            }
            return val;
        }

        public static LedTypes GetLedTypes(string str)
        {
            // Unmatched text gives Green, the last member, rather than Red.
            LedTypes val = LedTypes.Green;
            if (str.Equals(Resource.Resource.RedLightBuzzer))
            {
                val = LedTypes.Red;
            }
            else if (str.Equals(Resource.Resource.SteadyYellowLight))
            {
                val = LedTypes.Yellow;
            }
            else if (str.Equals(Resource.Resource.YellowLightFlashing))
            {
                val = LedTypes.YellowFlash;
            }
            else if (str.Equals(Resource.Resource.Greenlight))
            {
                val = LedTypes.Green;
            }
            return val;
        }
        #endregion

        #region SendDataTypes
        /// <summary>
        /// Integer is 0 and Str is 1. Their display texts come from the Integer and Str resources,
        /// and Count is 2.
        /// </summary>
        public enum SendDataTypes : byte
        {
            Integer = 0,
            Str = 1,
            Count = 2,
        }

        public static SendDataTypes[] DefaultSendDataTypes
        {
            get { return _defaultSendDataTypes; }
            set { _defaultSendDataTypes = value; }
        }
        public static SendDataTypes[] _defaultSendDataTypes = new SendDataTypes[] 
		{
			SendDataTypes.Integer,
			SendDataTypes.Str,
		};

        public static string Text(SendDataTypes t)
        {
            string val = string.Empty;
            switch (t)
            {
                case SendDataTypes.Integer: val = Resource.Resource.Integer; break;
                case SendDataTypes.Str: val = Resource.Resource.Str; break;
            }
            return val;
        }

        /// <summary>
        /// Matches exactly and ordinally against the Integer and Str resources only, and a null str
        /// throws at the first Equals.
        /// </summary>
        public static SendDataTypes GetSendDataTypes(string str)
        {
            // Unmatched text gives Integer.
            SendDataTypes val = SendDataTypes.Integer;
            if (str.Equals(Resource.Resource.Integer))
            {
                val = SendDataTypes.Integer;
            }
            else if (str.Equals(Resource.Resource.Str))
            {
                val = SendDataTypes.Str;
            }
            return val;
        }
        #endregion

        #region  ExternalDevTypes
        /// <summary>
        /// Undefined is 0 but is not in DefaultExternalDevTypes, so list index i holds enum value
        /// i+1. Count is 5.
        /// </summary>
        public enum ExternalDevTypes : byte
        {
            Undefined = 0,
            BE = 1,
            KOMEG = 2,
            ESPEC = 3,
            CLIMATE = 4,
            Count = 5,
        }

        public static ExternalDevTypes[] DefaultExternalDevTypes
        {
            get { return _defaultExternalDevTypes; }
            set { _defaultExternalDevTypes = value; }
        }
        static ExternalDevTypes[] _defaultExternalDevTypes = new ExternalDevTypes[] 
		{
			ExternalDevTypes.BE,
			ExternalDevTypes.KOMEG,
            ExternalDevTypes.ESPEC,
            ExternalDevTypes.CLIMATE,
		};

        /// <summary>
        /// Undefined and Count have no case and give an empty string.
        /// </summary>
        public static string Text(ExternalDevTypes t)
        {
            string val = string.Empty;
            switch (t)
            {
                case ExternalDevTypes.BE: val = Resource.Resource.IncubatorBE; break;
                case ExternalDevTypes.KOMEG: val = Resource.Resource.IncubatorKOMEG; break;
                case ExternalDevTypes.ESPEC: val = Resource.Resource.IncubatorESPEC; break;
                case ExternalDevTypes.CLIMATE: val = Resource.Resource.IncubatorCLIMATE; break;
            }
            return val;
        }

        public static ExternalDevTypes GetExternalDevTypes(string str)
        {
            // Undefined is not offered and is never returned here. Unmatched text gives BE.
            ExternalDevTypes val = ExternalDevTypes.BE;
            if (str.Equals(Resource.Resource.IncubatorBE))
            {
                val = ExternalDevTypes.BE;
            }
            else if (str.Equals(Resource.Resource.IncubatorKOMEG))
            {
                val = ExternalDevTypes.KOMEG;
            }
            else if (str.Equals(Resource.Resource.IncubatorESPEC))
            {
                val = ExternalDevTypes.ESPEC;
            }
            else if (str.Equals(Resource.Resource.IncubatorCLIMATE))
            {
                val = ExternalDevTypes.CLIMATE;
            }
            return val;
        }
        #endregion

        #region  EscapeCharTypes

        /// <summary>
        /// Each value is the character code of the escaped character, e.g. LF = 10 and Backslash =
        /// 92. A cast to char gives the character itself.
        /// </summary>
        public enum EscapeCharTypes : byte
        {
            NUL = 0,
            BEL = 7,
            BS = 8,
            HT = 9,
            LF = 10,
            VT = 11,
            FF = 12,
            CR = 13,
            Space = 32,
            Backslash = 92,
        }

        /// <summary>
        /// Lists all ten members in ascending value order, from NUL at 0 to Backslash at 92.
        /// </summary>
        public static EscapeCharTypes[] DefaultEscapeChar
        {
            get { return _defaultEscapeChar; }
            set { _defaultEscapeChar = value; }
        }
        static EscapeCharTypes[] _defaultEscapeChar = new EscapeCharTypes[] 
		{
			EscapeCharTypes.NUL,
			EscapeCharTypes.BEL,
			EscapeCharTypes.BS,
			EscapeCharTypes.HT,
			EscapeCharTypes.LF,
			EscapeCharTypes.VT,
			EscapeCharTypes.FF,
			EscapeCharTypes.CR,
			EscapeCharTypes.Space,
			EscapeCharTypes.Backslash,
		};

        /// <summary>
        /// Produces the escape sequence as typed, not the control character. Each literal is a
        /// backslash followed by one character, so LF gives a backslash and "n", and Backslash
        /// gives two backslashes.
        /// </summary>
        public static string Text(EscapeCharTypes t)
        {
            string val = string.Empty;
            // The switch cannot throw, so the catch only guards the return. Values not in the enum
            // give an empty string.
            try
            {
                switch (t)
                {
                    case EscapeCharTypes.NUL: val = "\\0"; break;
                    case EscapeCharTypes.BEL: val = "\\a"; break;
                    case EscapeCharTypes.BS: val = "\\b"; break;
                    case EscapeCharTypes.HT: val = "\\t"; break;
                    case EscapeCharTypes.LF: val = "\\n"; break;
                    case EscapeCharTypes.VT: val = "\\v"; break;
                    case EscapeCharTypes.FF: val = "\\f"; break;
                    case EscapeCharTypes.CR: val = "\\r"; break;
                    // "\s" stands for a space in the input text. The other entries follow the
                    // usual C escape letters.
                    case EscapeCharTypes.Space: val = "\\s"; break;
                    case EscapeCharTypes.Backslash: val = "\\\\"; break;
                }
                return val;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return val;
            }
        }

        /// <summary>
        /// Returns the resource description of each character instead of its escape form. Space
        /// uses the resource named Space, while the others use the EscapeCharType... resources.
        /// </summary>
        public static string GetEscapeCharCommentStr(EscapeCharTypes t)
        {
            string val = string.Empty;
            try
            {
                switch (t)
                {
                    case EscapeCharTypes.NUL: val = Resource.Resource.EscapeCharTypeNUL; break;
                    case EscapeCharTypes.BEL: val = Resource.Resource.EscapeCharTypeBEL; break;
                    case EscapeCharTypes.BS: val = Resource.Resource.EscapeCharTypeBS; break;
                    case EscapeCharTypes.HT: val = Resource.Resource.EscapeCharTypeHT; break;
                    case EscapeCharTypes.LF: val = Resource.Resource.EscapeCharTypeLF; break;
                    case EscapeCharTypes.VT: val = Resource.Resource.EscapeCharTypeVT; break;
                    case EscapeCharTypes.FF: val = Resource.Resource.EscapeCharTypeFF; break;
                    case EscapeCharTypes.CR: val = Resource.Resource.EscapeCharTypeCR; break;
                    case EscapeCharTypes.Space: val = Resource.Resource.Space; break;
                    // Backslash is shown as a single backslash, while Text shows its escaped form
                    // "\\".
                    case EscapeCharTypes.Backslash: val = "\\"; break;
                }
                return val;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return val;
            }
        }

        #endregion

        #region OperatorTypes
        /// <summary>
        /// Only Or and And have text, and Text(Undefined) is an empty string. Count is 3 and is not
        /// offered.
        /// </summary>
        public enum OperatorTypes : byte
        {
            Undefined = 0,
            Or = 1,
            And = 2,
            Count = 3,
        }

        public static OperatorTypes[] DefaultOperatorTypes
        {
            get { return _defaultOperatorTypes; }
            set { _defaultOperatorTypes = value; }
        }
        public static AdapterEnum.OperatorTypes[] _defaultOperatorTypes = new AdapterEnum.OperatorTypes[] 
		{
			AdapterEnum.OperatorTypes.Or,
			AdapterEnum.OperatorTypes.And,
		};

        public static string Text(OperatorTypes t)
        {
            string val = string.Empty;
            switch (t)
            {
                case OperatorTypes.Or:
                    val = Resource.Resource.OperatorOr;
                    break;
                case OperatorTypes.And:
                    val = Resource.Resource.OperatorAnd;
                    break;
            }
            return val;
        }

        public static OperatorTypes GetOperatorTypes(string str)
        {
            // Unmatched text or null gives Undefined, which is not in the offered list. The ==
            // comparison does not throw on null.
            OperatorTypes val = OperatorTypes.Undefined;
            // And is tested before Or. Each test is an exact match, so the order does not change
            // the result.
            if (str == Resource.Resource.OperatorAnd)
            {
                val = OperatorTypes.And;
            }
            else if (str == Resource.Resource.OperatorOr)
            {
                val = OperatorTypes.Or;
            }
            return val;
        }
        #endregion

        #region EnableTypes
        /// <summary>
        /// ProtectStop is 0. It is the first offered entry and the fallback of GetEnableTypes. All
        /// four real members are offered in value order.
        /// </summary>
        public enum EnableTypes : byte
        {
            ProtectStop = 0,
            AllProtect = 1,
            AllStop = 2,
            AllFinish = 3,
            Count = 4
        }

        public static EnableTypes[] DefaultEnableTypes
        {
            get { return _defaultEnableTypes; }
            set { _defaultEnableTypes = value; }
        }
        /// <summary>
        /// Public like the other option fields, so it can be replaced without the property.
        /// </summary>
        public static EnableTypes[] _defaultEnableTypes = new EnableTypes[] 
		{
			EnableTypes.ProtectStop,
			EnableTypes.AllProtect,
			EnableTypes.AllStop,
			EnableTypes.AllFinish,
		};

        public static string Text(EnableTypes t)
        {
            string val = string.Empty;
            switch (t)
            {
                case EnableTypes.ProtectStop:
                    val = Resource.Resource.EnableTypesProtectStop;
                    break;
                case EnableTypes.AllProtect:
                    val = Resource.Resource.EnableTypesAllProtect;
                    break;
                case EnableTypes.AllStop:
                    val = Resource.Resource.EnableTypesAllStop;
                    break;
                case EnableTypes.AllFinish:
                    val = Resource.Resource.EnableTypesAllFinish;
                    break;
            }
            return val;
        }

        public static EnableTypes GetEnableTypes(string str)
        {
            // Unmatched text gives ProtectStop.
            EnableTypes val = EnableTypes.ProtectStop;
            if (str.Equals(Resource.Resource.EnableTypesProtectStop))
            {
                val = EnableTypes.ProtectStop;
            }
            else if (str.Equals(Resource.Resource.EnableTypesAllProtect))
            {
                val = EnableTypes.AllProtect;
            }
            else if (str.Equals(Resource.Resource.EnableTypesAllStop))
            {
                val = EnableTypes.AllStop;
            }
            else if (str.Equals(Resource.Resource.EnableTypesAllFinish))
            {
                val = EnableTypes.AllFinish;
            }
            return val;
        }
        #endregion

        #region ContinueFoolProofingTypes
        /// <summary>
        /// All three real members are offered in value order, and NoSend, value 0, is the fallback
        /// of the parse method. Count is 3.
        /// </summary>
        public enum ContinueFoolProofingTypes : byte
        {
            NoSend = 0,
            ChlContinueSendOnce = 1,
            LevelAllOnlineSend = 2,
            Count = 3,
        }

        public static ContinueFoolProofingTypes[] DefaultContinueFoolProofingTypes
        {
            get { return _defaultContinueFoolProofingTypes; }
            set { _defaultContinueFoolProofingTypes = value; }
        }
        public static ContinueFoolProofingTypes[] _defaultContinueFoolProofingTypes = new ContinueFoolProofingTypes[] 
		{
            ContinueFoolProofingTypes.NoSend,
            ContinueFoolProofingTypes.ChlContinueSendOnce,
            ContinueFoolProofingTypes.LevelAllOnlineSend,
		};

        public static string Text(ContinueFoolProofingTypes t)
        {
            string val = string.Empty;
            switch (t)
            {
                case ContinueFoolProofingTypes.NoSend: val = Resource.Resource.ContinueFoolProofingTypesNoSend; break;
                case ContinueFoolProofingTypes.ChlContinueSendOnce: val = Resource.Resource.ContinueFoolProofingTypesChlContinueSendOnce; break;
                case ContinueFoolProofingTypes.LevelAllOnlineSend: val = Resource.Resource.ContinueFoolProofingTypesLevelAllOnlineSend; break;
            }
            return val;
        }

        public static ContinueFoolProofingTypes GetContinueFoolProofingTypes(string str)
        {
            // Unmatched text gives NoSend.
            ContinueFoolProofingTypes val = ContinueFoolProofingTypes.NoSend;
            if (str.Equals(Resource.Resource.ContinueFoolProofingTypesNoSend))
            {
                val = ContinueFoolProofingTypes.NoSend;
            }
            else if (str.Equals(Resource.Resource.ContinueFoolProofingTypesChlContinueSendOnce))
            {
                val = ContinueFoolProofingTypes.ChlContinueSendOnce;
            }
            else if (str.Equals(Resource.Resource.ContinueFoolProofingTypesLevelAllOnlineSend))
            {
                val = ContinueFoolProofingTypes.LevelAllOnlineSend;
            }
            return val;
        }

        #endregion

        #region WriteTypes
        /// <summary>
        /// Replace is 0 and the fallback. The display texts come from resources named overwrite and
        /// newItem.
        /// </summary>
        public enum WriteTypes : byte
        {
            Replace = 0,
            NewAdd = 1,
            Count = 2,
        }

        public static WriteTypes[] DefaultWriteTypes
        {
            get { return _defaultWriteTypes; }
            set { _defaultWriteTypes = value; }
        }

        public static WriteTypes[] _defaultWriteTypes = new WriteTypes[] 
		{
			WriteTypes.Replace,
			WriteTypes.NewAdd,
		};

        public static string Text(WriteTypes t)
        {
            string val = string.Empty;
            switch (t)
            {
                case WriteTypes.Replace: val = Resource.Resource.overwrite; break;
                case WriteTypes.NewAdd: val = Resource.Resource.newItem; break;
            }
            return val;
        }

        public static WriteTypes GetWriteTypes(string str)
        {
            // Unmatched text gives Replace.
            WriteTypes val = WriteTypes.Replace;
            if (str.Equals(Resource.Resource.overwrite))
            {
                val = WriteTypes.Replace;
            }
            else if (str.Equals(Resource.Resource.newItem))
            {
                val = WriteTypes.NewAdd;
            }
            return val;
        }
        #endregion

        #region CheckPosTypes
        /// <summary>
        /// SpecifyPos is 0. The regions ReqHead, DataContent and ReqTail each have Seq, End and
        /// EndAdd1 positions, at values 1-3, 4-6 and 7-9.
        /// </summary>
        public enum CheckPosTypes : byte
        {
            SpecifyPos = 0,
            ReqHeadSeq = 1,
            ReqHeadEnd = 2,
            ReqHeadEndAdd1 = 3,
            DataContentSeq = 4,
            DataContentEnd = 5,
            DataContentEndAdd1 = 6,
            ReqTailSeq = 7,
            ReqTailEnd = 8,
            ReqTailEndAdd1 = 9,
            Count = 10,
            /// <summary>
            /// As an alias of 0, StringFullMsg gets SpecifyPos's text and parameter label, and true
            /// from IsNeedInputCheckPosTypes.
            /// </summary>
            StringFullMsg = SpecifyPos,
        }

        public static CheckPosTypes[] DefaultCheckPosTypes
        {
            get { return _defaultCheckPosTypes; }
            set { _defaultCheckPosTypes = value; }
        }
        /// <summary>
        /// The ...EndAdd1 positions are offered only in the result-position list below, not here.
        /// </summary>
        public static CheckPosTypes[] _defaultCheckPosTypes = new CheckPosTypes[] 
		{
			CheckPosTypes.SpecifyPos,
			CheckPosTypes.ReqHeadSeq,
			CheckPosTypes.ReqHeadEnd,
			CheckPosTypes.DataContentSeq,
			CheckPosTypes.DataContentEnd,
			CheckPosTypes.ReqTailSeq,
			CheckPosTypes.ReqTailEnd,
		};

        public static CheckPosTypes[] DefaultCheckResultPosTypes
        {
            get { return _defaultCheckResultPosTypes; }
            set { _defaultCheckResultPosTypes = value; }
        }
        /// <summary>
        /// Holds values 0 to 9 in order, each EndAdd1 right after its End, so list index equals
        /// enum value here. The shorter check list above does not keep that property.
        /// </summary>
        public static CheckPosTypes[] _defaultCheckResultPosTypes = new CheckPosTypes[] 
		{
			CheckPosTypes.SpecifyPos,
			CheckPosTypes.ReqHeadSeq,
			CheckPosTypes.ReqHeadEnd,
            CheckPosTypes.ReqHeadEndAdd1,
			CheckPosTypes.DataContentSeq,
			CheckPosTypes.DataContentEnd,
            CheckPosTypes.DataContentEndAdd1,
			CheckPosTypes.ReqTailSeq,
			CheckPosTypes.ReqTailEnd,
            CheckPosTypes.ReqTailEndAdd1,
		};

        /// <summary>
        /// Every position in one region maps to the same region label, so the label cannot tell
        /// Seq, End and EndAdd1 apart.
        /// </summary>
        public static string GetParamText(CheckPosTypes t)
        {
            string val = string.Empty;
            switch (t)
            {
                case CheckPosTypes.SpecifyPos:
                    // SpecifyPos gets the ReqFrameData label, the only position not tied to one
                    // region.
                    val = Resource.Resource.ReqFrameData;
                    break;
                case CheckPosTypes.ReqHeadSeq:
                    val = Resource.Resource.ReqHead;
                    break;
                case CheckPosTypes.ReqHeadEnd:
                    val = Resource.Resource.ReqHead;
                    break;
                case CheckPosTypes.ReqHeadEndAdd1:
                    val = Resource.Resource.ReqHead;
                    break;
                case CheckPosTypes.DataContentSeq:
                    val = Resource.Resource.DataContent;
                    break;
                case CheckPosTypes.DataContentEnd:
                    val = Resource.Resource.DataContent;
                    break;
                case CheckPosTypes.DataContentEndAdd1:
                    val = Resource.Resource.DataContent;
                    break;
                case CheckPosTypes.ReqTailSeq:
                    val = Resource.Resource.ReqTail;
                    break;
                case CheckPosTypes.ReqTailEnd:
                    val = Resource.Resource.ReqTail;
                    break;
                case CheckPosTypes.ReqTailEndAdd1:
                    val = Resource.Resource.ReqTail;
                    break;
            }
            return val;
        }

        /// <summary>
        /// Count and undefined values give an empty string.
        /// </summary>
        public static string Text(CheckPosTypes t)
        {
            string val = string.Empty;
            switch (t)
            {
                case CheckPosTypes.SpecifyPos:
                    val = Resource.Resource.CheckSpecifyPos;
                    break;
                case CheckPosTypes.ReqHeadSeq:
                    val = Resource.Resource.CheckReqHeadSeq;
                    break;
                case CheckPosTypes.ReqHeadEnd:
                    val = Resource.Resource.CheckReqHeadEnd;
                    break;
                case CheckPosTypes.ReqHeadEndAdd1:
                    // Text for the ...Add1 positions is the matching End text plus "+1".
                    // GetCheckPosTypes builds the same string, so both must change together.
                    val = Resource.Resource.CheckReqHeadEnd + "+1";
                    break;
                case CheckPosTypes.DataContentSeq:
                    val = Resource.Resource.CheckDataContentSeq;
                    break;
                case CheckPosTypes.DataContentEnd:
                    val = Resource.Resource.CheckDataContentEnd;
                    break;
                case CheckPosTypes.DataContentEndAdd1:
                    val = Resource.Resource.CheckDataContentEnd + "+1";
                    break;
                case CheckPosTypes.ReqTailSeq:
                    val = Resource.Resource.CheckReqTailSeq;
                    break;
                case CheckPosTypes.ReqTailEnd:
                    val = Resource.Resource.CheckReqTailEnd;
                    break;
                case CheckPosTypes.ReqTailEndAdd1:
                    val = Resource.Resource.CheckReqTailEnd + "+1";
                    break;
            }
            return val;
        }

        /// <summary>
        /// Unmatched text gives SpecifyPos, and null throws at the first Equals. The "+1" strings
        /// are built by concatenation on each call, in the same way as in Text.
        /// </summary>
        public static CheckPosTypes GetCheckPosTypes(string str)
        {
            CheckPosTypes val = CheckPosTypes.SpecifyPos;
            if (str.Equals(Resource.Resource.CheckSpecifyPos))
            {
                val = CheckPosTypes.SpecifyPos;
            }
            else if (str.Equals(Resource.Resource.CheckReqHeadSeq))
            {
                val = CheckPosTypes.ReqHeadSeq;
            }
            else if (str.Equals(Resource.Resource.CheckReqHeadEnd))
            {
                val = CheckPosTypes.ReqHeadEnd;
            }
            else if (str.Equals(Resource.Resource.CheckReqHeadEnd + "+1"))
            {
                val = CheckPosTypes.ReqHeadEndAdd1;
            }
            else if (str.Equals(Resource.Resource.CheckDataContentSeq))
            {
                val = CheckPosTypes.DataContentSeq;
            }
            else if (str.Equals(Resource.Resource.CheckDataContentEnd))
            {
                val = CheckPosTypes.DataContentEnd;
            }
            else if (str.Equals(Resource.Resource.CheckDataContentEnd + "+1"))
            {
                val = CheckPosTypes.DataContentEndAdd1;
            }
            else if (str.Equals(Resource.Resource.CheckReqTailSeq))
            {
                val = CheckPosTypes.ReqTailSeq;
            }
            else if (str.Equals(Resource.Resource.CheckReqTailEnd))
            {
                val = CheckPosTypes.ReqTailEnd;
            }
            else if (str.Equals(Resource.Resource.CheckReqTailEnd + "+1"))
            {
                val = CheckPosTypes.ReqTailEndAdd1;
            }
            return val;
        }

        /// <summary>
        /// Only the fixed position and the ...Seq positions need a number from the user. The End
        /// and EndAdd1 positions are derived from the frame.
        /// </summary>
        public static bool IsNeedInputCheckPosTypes(CheckPosTypes t)
        {
            if (t == CheckPosTypes.SpecifyPos
                || t == CheckPosTypes.ReqHeadSeq
                || t == CheckPosTypes.DataContentSeq
                || t == CheckPosTypes.ReqTailSeq)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region VarTypes

        /// <summary>
        /// Custom is 0, followed by two pressure variables. GetCalcTypesFromVarTypes and
        /// ConvertToAxisType map the pressure members to Max/Min and to axis types of the same
        /// name.
        /// </summary>
        public enum VarTypes : byte
        {
            Custom = 0,
            MaxPressure = 1,
            MinPressure = 2,
            Count = 3,
        }

        public static VarTypes[] DefaultVarTypes
        {
            get { return _defaultVarTypes; }
            set { _defaultVarTypes = value; }
        }

        public static VarTypes[] _defaultVarTypes = new VarTypes[]
		{
            VarTypes.Custom,
			VarTypes.MaxPressure,
			VarTypes.MinPressure,
		};

        /// <summary>
        /// Custom uses the resource named custom in lower case, and GetVarTypes never compares
        /// against it.
        /// </summary>
        public static string Text(VarTypes t)
        {
            string val = string.Empty;
            switch (t)
            {
                case VarTypes.Custom: val = Resource.Resource.custom; break;
                case VarTypes.MaxPressure: val = Resource.Resource.maxPressure; break;
                case VarTypes.MinPressure: val = Resource.Resource.MinPressure; break;
            }
            return val;
        }

        public static VarTypes GetVarTypes(string str)
        {
            // Unmatched text gives Custom. Custom's own text is not compared and also lands here.
            VarTypes val = VarTypes.Custom;
            if (str.Equals(Resource.Resource.maxPressure))
            {
                val = VarTypes.MaxPressure;
            }
            else if (str.Equals(Resource.Resource.MinPressure))
            {
                val = VarTypes.MinPressure;
            }
            return val;
        }

        public static CalcTypes GetCalcTypesFromVarTypes(VarTypes vt)
        {
            // Custom maps to Undefined. Only the two pressure variables have a calculation.
            CalcTypes ct = CalcTypes.Undefined;
            switch (vt)
            {
                case AdapterEnum.VarTypes.MaxPressure: ct = CalcTypes.Max; break;
                case VarTypes.MinPressure: ct = CalcTypes.Min; break;
            }
            return ct;
        }

        /// <summary>
        /// Uses the AxisType enum from the curve namespace. Only the two pressure members have axis
        /// values of the same name.
        /// </summary>
        public static Weltaren.Curve.AxisType ConvertToAxisType(VarTypes vt)
        {
            // Custom and any other value map to AdapterStatVar.
            Weltaren.Curve.AxisType axisType = Weltaren.Curve.AxisType.AdapterStatVar;
            switch (vt)
            {
                case AdapterEnum.VarTypes.MaxPressure: axisType = Weltaren.Curve.AxisType.MaxPressure; break;
                case VarTypes.MinPressure: axisType = Weltaren.Curve.AxisType.MinPressure; break;
            }
            return axisType;
        }

        #endregion

        #region StatLayerTypes
        /// <summary>
        /// Undefined, value 0, is not offered, while CycleLayer and StepLayer are, so list index i
        /// holds enum value i+1.
        /// </summary>
        public enum StatLayerTypes : byte
        {
            Undefined = 0,
            CycleLayer = 1,
            StepLayer = 2,
            Count = 3,
        }

        public static AdapterEnum.StatLayerTypes[] DefaultStatLayerTypes
        {
            get { return _defaultStatLayerTypes; }
            set { _defaultStatLayerTypes = value; }
        }

        public static AdapterEnum.StatLayerTypes[] _defaultStatLayerTypes = new AdapterEnum.StatLayerTypes[] 
		{
            AdapterEnum.StatLayerTypes.CycleLayer,
			AdapterEnum.StatLayerTypes.StepLayer,
		};

        /// <summary>
        /// Undefined and Count give an empty string.
        /// </summary>
        public static string Text(StatLayerTypes t)
        {
            string val = string.Empty;
            switch (t)
            {
                case StatLayerTypes.CycleLayer: val = Resource.Resource.cycleLayer; break;
                case StatLayerTypes.StepLayer: val = Resource.Resource.stepLayer; break;
            }
            return val;
        }

        public static StatLayerTypes GetStatLayerTypes(string str)
        {
            // Unmatched text gives Undefined, which the offered list leaves out.
            StatLayerTypes val = StatLayerTypes.Undefined;
            if (str.Equals(Resource.Resource.cycleLayer))
            {
                val = StatLayerTypes.CycleLayer;
            }
            else if (str.Equals(Resource.Resource.stepLayer))
            {
                val = StatLayerTypes.StepLayer;
            }
            return val;
        }
        #endregion

        #region CalcTypes
        /// <summary>
        /// Max and Min are also what GetCalcTypesFromVarTypes returns for the pressure variables.
        /// Undefined is 0 and is not offered.
        /// </summary>
        public enum CalcTypes : byte
        {
            Undefined = 0,
            Max = 1,
            Min = 2,
            Mean = 3,
            Range = 4,
            Count = 5,
        }

        public static CalcTypes[] DefaultCalcTypes
        {
            get { return _defaultCalcTypes; }
            set { _defaultCalcTypes = value; }
        }

        /// <summary>
        /// Offered in value order 1 to 4, so list index i holds enum value i+1.
        /// </summary>
        public static CalcTypes[] _defaultCalcTypes = new CalcTypes[] 
		{
            CalcTypes.Max,
			CalcTypes.Min,
			CalcTypes.Mean,
            CalcTypes.Range,
		};

        /// <summary>
        /// Range reads the resource named RangeValue. Undefined and Count give an empty string.
        /// </summary>
        public static string Text(CalcTypes t)
        {
            string val = string.Empty;
            switch (t)
            {
                case CalcTypes.Max: val = Resource.Resource.maxValue; break;
                case CalcTypes.Min: val = Resource.Resource.minValue; break;
                case CalcTypes.Mean: val = Resource.Resource.mean; break;
                case CalcTypes.Range: val = Resource.Resource.RangeValue; break;
            }
            return val;
        }

        public static CalcTypes GetCalcTypes(string str)
        {
            // Unmatched text gives Undefined.
            CalcTypes val = CalcTypes.Undefined;
            if (str.Equals(Resource.Resource.maxValue))
            {
                val = CalcTypes.Max;
            }
            else if (str.Equals(Resource.Resource.minValue))
            {
                val = CalcTypes.Min;
            }
            else if (str.Equals(Resource.Resource.mean))
            {
                val = CalcTypes.Mean;
            }
            else if (str.Equals(Resource.Resource.RangeValue))
            {
                val = CalcTypes.Range;
            }
            return val;
        }

        public static bool IsSaveAllValue(CalcTypes t)
        {
            // Only Mean returns true. Max, Min, Range and Undefined return false.
            if (t == CalcTypes.Mean)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region ElementTypes
        /// <summary>
        /// This class gives the enum no Text, parse method or offered list. It only supplies the
        /// values 0 to 5, including Count.
        /// </summary>
        public enum ElementTypes : byte
        {
            Undefined = 0,
            Read = 1,
            Write = 2,
            Led = 3,
            TempFollow = 4,
            Count = 5,
        }
        #endregion

        #region ErrTypes
        /// <summary>
        /// Values 0 to 17, plus Count = 18. The names after Count are aliases, so several names
        /// share one value. For example, ReadMessageCellBit, ReqMsg, WriteValue and ActionParam all
        /// equal PlcWriteSub, 14.
        /// </summary>
        public enum ErrTypes : byte
        {
            Undefined = 0,
            Plc = 1,
            UploadInfo = 2,
            PlcRead = 3,
            PlcWrite = 4,
            Led = 5,
            TempFollow = 6,
            Signal = 7,
            StrValidateSet = 8,
            LedChild = 9,
            TempFollowChild = 10,
            ReadFuns = 11,
            WriteFuns = 12,
            AssociationPrt = 13,
            PlcWriteSub = 14,
            WriteFunsSub = 15,
            StatVar = 16,
            StatVarSub = 17,
            Count = 18,
            // the names of the ExternalAdapter checks for the same places
            General = Undefined, PlcInfo = Plc, PLCHead = Plc, ReadMessageCell = PlcRead, ReadMessageCellSignal = Signal,
            /// <summary>
            /// Because aliases share values, one switch cannot list both PlcWriteSub and ReqMsg as
            /// cases, and Enum.ToString on 14 may return any of its five names.
            /// </summary>
            ReadMessageCellBit = PlcWriteSub, WriteMsg = PlcWrite, ReqMsg = PlcWriteSub, WriteValue = PlcWriteSub,
            ActionParam = PlcWriteSub, Temp = TempFollow, Custom = TempFollowChild, ListLedInfo = Led,
            EachTriColorLightConfig = LedChild, LedTargetValue = LedChild, ReadFun = ReadFuns, UCWriteFun = WriteFuns,
            /// <summary>
            /// AssociaFilter equals AssociationPrt, 13.
            /// </summary>
            AssociaFilter = AssociationPrt,
        }
        #endregion
    }
}
