/*
 * Maps each temperature-box communication setting (link type, parity, data length, byte order,
 * check algorithm, message direction and purpose, field kind, length rule, value encoding, bound
 * variable, configuration error area and run status) to display text through overloaded static
 * Text methods. Most of the enums also have a TextToX method that reverses Text by comparing the
 * input with the same strings in a fixed order, falling back to a per-enum value when nothing
 * matches. Each of those enums also has a static, settable array listing the members offered by
 * default. Text and TextToX read the same Common.Resource.Resource properties or literals, so a
 * value survives a round trip only when those strings are distinct and do not change between the
 * two calls. There is no instance state; the only shared state is the static default arrays.
 */
using System;

namespace TALVABEX
{
    /// <summary>
    /// 温箱枚举
    /// </summary>
    public class TempBoxEnum
    {
        #region 1.TempBoxConnectMode 通信接口类型
        /// <summary>
        /// 通信接口类型
        /// </summary>
        public enum TempBoxConnectMode : byte
        {
            /// <summary>
            /// 串口
            /// </summary>
            Serial,
            /// <summary>
            /// 以太网
            /// </summary>
            Ethernet,
            /// <summary>
            /// CAN
            /// </summary>
            CAN,
        }
        /// <summary>
        /// TempBoxConnectMode转文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(TempBoxConnectMode t)
        {
            // Starts from string.Empty so that any value with no case below comes back as an empty
            // string instead of throwing. For example, a number such as 5 cast to
            // TempBoxConnectMode is outside Serial (0), Ethernet (1) and CAN (2).
            string ret = string.Empty;
            switch (t)
            {
                case TempBoxConnectMode.Serial:
                    // Serial and Ethernet take their text from resource properties.
                    // TextToTempBoxConnectMode compares against these exact properties, so
                    // changing the source on one side means changing it on the other as well.
                    ret = Common.Resource.Resource.Serial;
                    break;
                case TempBoxConnectMode.Ethernet:
                    ret = Common.Resource.Resource.Ethernet;
                    break;
                case TempBoxConnectMode.CAN:
                    // CAN is a fixed literal rather than a resource, so its text does not depend
                    // on what the resource properties return. The reverse lookup matches it with
                    // an exact, case-sensitive comparison.
                    ret = "CAN";
                    break;
            }
            return ret;
        }
        /// <summary>
        /// 文本转枚举
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static TempBoxConnectMode TextToTempBoxConnectMode(string str)
        {
            // Serial is the fallback. Text that equals none of the three strings yields Serial
            // rather than an error; for example "can" in lower case, because string == compares
            // ordinally and case-sensitively.
            TempBoxConnectMode ret = TempBoxConnectMode.Serial;
            // Branches are tried top to bottom and the first equal string wins. If two of the
            // compared texts were ever identical, the earlier member would be the one returned.
            if (str == Common.Resource.Resource.Serial)
            {
                ret = TempBoxConnectMode.Serial;
            }
            else if (str == Common.Resource.Resource.Ethernet)
            {
                ret = TempBoxConnectMode.Ethernet;
            }
            else if (str == "CAN")
            {
                ret = TempBoxConnectMode.CAN;
            }
            return ret;
        }
        /// <summary>
        /// Backing store for DefaultTempBoxConnectModes, initialised once with all three members in
        /// declaration order, which is also their numeric order 0, 1, 2.
        /// </summary>
        private static TempBoxConnectMode[] _defaultTempBoxConnectModes = new TempBoxConnectMode[]
            {
                TempBoxConnectMode.Serial
                ,TempBoxConnectMode.Ethernet
                ,TempBoxConnectMode.CAN
            };
        /// <summary>
        /// 默认温箱通信接口类型
        /// </summary>
        public static TempBoxConnectMode[] DefaultTempBoxConnectModes
        {
            // Returns the shared static array itself, not a copy. A caller that writes an element
            // through this reference changes the list every other caller reads afterwards.
            get { return _defaultTempBoxConnectModes; }
            // The field is static, so assigning here replaces the list for all code in the
            // process. Assigning null makes later gets return null.
            set { _defaultTempBoxConnectModes = value; }
        }
        #endregion//TempBoxConnectMode 通信接口类型

        #region 2.TempBoxSerialCheckType 串口通信校验类型
        /// <summary>
        /// 串口通信校验类型
        /// </summary>
        public enum TempBoxSerialCheckType : byte
        {
            /// <summary>
            /// 无校验
            /// </summary>
            None,
            /// <summary>
            /// 奇校验
            /// </summary>
            Odd,
            /// <summary>
            /// 偶校验
            /// </summary>
            Even,
        }
        /// <summary>
        /// TempBoxSerialCheckType转文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(TempBoxSerialCheckType t)
        {
            // The switch has no default branch, so any numeric value outside None (0), Odd (1) and
            // Even (2) returns string.Empty.
            string ret = string.Empty;
            switch (t)
            {
                case TempBoxSerialCheckType.None:
                    // None is written as the literal "None", while Odd and Even use the OddCheck
                    // and EvenCheck resources. TempBoxCheckAlgorithmType.Text also uses those two
                    // resources, so a parity of Odd and a check algorithm of Odd display identical
                    // text.
                    ret = "None";
                    break;
                case TempBoxSerialCheckType.Odd:
                    ret = Common.Resource.Resource.OddCheck;
                    break;
                case TempBoxSerialCheckType.Even:
                    ret = Common.Resource.Resource.EvenCheck;
                    break;
            }
            return ret;
        }
        /// <summary>
        /// 文本转枚举
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static TempBoxSerialCheckType TextToTempBoxSerialCheckType(string str)
        {
            // None is both the fallback and the result of the last branch below, so unmatched text
            // and the text "None" give the same value; for example "Mark" yields None.
            TempBoxSerialCheckType ret = TempBoxSerialCheckType.None;
            // Odd is tested before Even. The order only matters if the two resource texts were
            // equal; in that case this method would return Odd for that text.
            if (str == Common.Resource.Resource.OddCheck)
            {
                ret = TempBoxSerialCheckType.Odd;
            }
            else if (str == Common.Resource.Resource.EvenCheck)
            {
                ret = TempBoxSerialCheckType.Even;
            }
            else if (str == "None")
            {
                ret = TempBoxSerialCheckType.None;
            }
            return ret;
        }
        /// <summary>
        /// Backing array for the default parity list, holding None, Odd and Even in their numeric
        /// order 0, 1, 2.
        /// </summary>
        private static TempBoxSerialCheckType[] _defaultTempBoxSerialCheckTypes = new TempBoxSerialCheckType[]
            {
                TempBoxSerialCheckType.None
                ,TempBoxSerialCheckType.Odd
                ,TempBoxSerialCheckType.Even
            };
        /// <summary>
        /// 默认串口通信校验类型
        /// </summary>
        public static TempBoxSerialCheckType[] DefaultTempBoxSerialCheckTypes
        {
            // Hands out the one static array instance, so element writes made through it are
            // visible to every later reader.
            get { return _defaultTempBoxSerialCheckTypes; }
            // Static setter: a new array replaces the defaults for the whole process, and the
            // getter then returns that exact array.
            set { _defaultTempBoxSerialCheckTypes = value; }
        }
        #endregion//TempBoxSerialCheckType 串口通信校验类型

        #region 3.TempBoxSerialLenType 串口通信数制
        /// <summary>
        /// 串口通信数制
        /// </summary>
        public enum TempBoxSerialLenType : byte
        {
            /// <summary>
            /// 7位数据
            /// </summary>
            L7,
            /// <summary>
            /// 8位数据
            /// </summary>
            L8,
            /// <summary>
            /// 9位数据
            /// </summary>
            L9,
        }
        /// <summary>
        /// TempBoxSerialLenType转文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(TempBoxSerialLenType t)
        {
            // The member's numeric value is not the data-bit count. L7 is 0, L8 is 1 and L9 is 2,
            // so (int)TempBoxSerialLenType.L8 is 1 while this method returns "8"; a bit count has
            // to come from this text, not from a cast.
            string ret = string.Empty;
            switch (t)
            {
                case TempBoxSerialLenType.L7:
                    ret = "7";
                    break;
                case TempBoxSerialLenType.L8:
                    ret = "8";
                    break;
                case TempBoxSerialLenType.L9:
                    ret = "9";
                    break;
            }
            return ret;
        }
        /// <summary>
        /// 文本转枚举
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static TempBoxSerialLenType TextToTempBoxSerialLenType(string str)
        {
            // L8 is the fallback for any text that is not exactly "7", "8" or "9"; for example "6"
            // or "8 " with a trailing space both give L8. Every comparison here is against a
            // literal, so a null argument also gives L8.
            TempBoxSerialLenType ret = TempBoxSerialLenType.L8;
            // The text is matched as a whole string, not parsed as a number, so "07" does not
            // equal "7" and falls through to L8.
            if (str == "7")
            {
                ret = TempBoxSerialLenType.L7;
            }
            else if (str == "8")
            {
                ret = TempBoxSerialLenType.L8;
            }
            else if (str == "9")
            {
                ret = TempBoxSerialLenType.L9;
            }
            return ret;
        }
        /// <summary>
        /// Backing array for the default data-length list, holding L7, L8 and L9 in numeric order
        /// 0, 1, 2.
        /// </summary>
        private static TempBoxSerialLenType[] _defaultTempBoxSerialLenTypes = new TempBoxSerialLenType[]
            {
                TempBoxSerialLenType.L7
                ,TempBoxSerialLenType.L8
                ,TempBoxSerialLenType.L9
            };
        /// <summary>
        /// 默认串口通信数制
        /// </summary>
        public static TempBoxSerialLenType[] DefaultTempBoxSerialLenTypes
        {
            // No defensive copy is made; the returned reference is the static field, so sorting or
            // editing it in place alters the defaults seen everywhere else.
            get { return _defaultTempBoxSerialLenTypes; }
            // Assignment swaps the static reference for every caller; the previous array is
            // neither copied nor merged into the new one.
            set { _defaultTempBoxSerialLenTypes = value; }
        }
        #endregion//TempBoxSerialLenType 串口通信数制

        #region 4.TempBoxEndianType 字节序类型
        /// <summary>
        /// 字节序类型
        /// </summary>
        public enum TempBoxEndianType : byte
        {
            /// <summary>
            /// 小端
            /// </summary>
            Little,
            /// <summary>
            /// 大端
            /// </summary>
            Big,
        }
        /// <summary>
        /// TempBoxEndianType转文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(TempBoxEndianType t)
        {
            // Little (0) and Big (1) both take resource text; any other numeric value cast to this
            // type yields string.Empty.
            string ret = string.Empty;
            switch (t)
            {
                case TempBoxEndianType.Little:
                    ret = Common.Resource.Resource.Little;
                    break;
                case TempBoxEndianType.Big:
                    ret = Common.Resource.Resource.Big;
                    break;
            }
            return ret;
        }
        /// <summary>
        /// 文本转枚举
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static TempBoxEndianType TextToTempBoxEndianType(string str)
        {
            // Big is the fallback even though Little is declared first and has value 0. Text that
            // matches neither resource, such as a misspelled label, reads back as Big.
            TempBoxEndianType ret = TempBoxEndianType.Big;
            // Big is compared first, so if the two resource strings were ever equal, that text
            // would map to Big.
            if (str == Common.Resource.Resource.Big)
            {
                ret = TempBoxEndianType.Big;
            }
            else if (str == Common.Resource.Resource.Little)
            {
                ret = TempBoxEndianType.Little;
            }
            return ret;
        }
        /// <summary>
        /// Backing array for the default byte-order list, Little then Big, matching numeric order
        /// 0, 1.
        /// </summary>
        private static TempBoxEndianType[] _defaultTempBoxEndianTypes = new TempBoxEndianType[]
            {
                TempBoxEndianType.Little
                ,TempBoxEndianType.Big
            };
        /// <summary>
        /// 默认字节序类型
        /// </summary>
        public static TempBoxEndianType[] DefaultTempBoxEndianTypes
        {
            // Returns the static array reference; changes to its elements are shared by every
            // caller.
            get { return _defaultTempBoxEndianTypes; }
            // Replaces the process-wide list; the getter returns whatever was last assigned,
            // including null.
            set { _defaultTempBoxEndianTypes = value; }
        }
        #endregion//TempBoxEndianType 字节序类型

        #region 5.TempBoxCheckAlgorithmType 校验算法
        /// <summary>
        /// 校验算法
        /// </summary>
        public enum TempBoxCheckAlgorithmType : byte
        {
            /// <summary>
            /// CRC8
            /// </summary>
            Crc8,
            /// <summary>
            /// CRC16
            /// </summary>
            Crc16,
            /// <summary>
            /// CRC32
            /// </summary>
            Crc32,
            /// <summary>
            /// LRC
            /// </summary>
            LRC,
            /// <summary>
            /// 奇校验
            /// </summary>
            Odd,
            /// <summary>
            /// 偶校验
            /// </summary>
            Even,
            /// <summary>
            /// BCC
            /// </summary>
            BCC,
            /// <summary>
            /// CheckSum
            /// </summary>
            CheckSum,
        }
        /// <summary>
        /// TempBoxCheckAlgorithmType转文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(TempBoxCheckAlgorithmType t)
        {
            // Uses two text sources. CRC8, CRC16, CRC32 and LRC are fixed literals, while Odd,
            // Even, BCC and CheckSum come from resources. Values outside 0 to 7 have no case and
            // give string.Empty.
            string ret = string.Empty;
            switch (t)
            {
                case TempBoxCheckAlgorithmType.Crc8:
                    ret = "CRC8";
                    break;
                case TempBoxCheckAlgorithmType.Crc16:
                    ret = "CRC16";
                    break;
                case TempBoxCheckAlgorithmType.Crc32:
                    ret = "CRC32";
                    break;
                case TempBoxCheckAlgorithmType.LRC:
                    ret = "LRC";
                    break;
                case TempBoxCheckAlgorithmType.Odd:
                    // Odd and Even reuse the OddCheck and EvenCheck resources that
                    // TempBoxSerialCheckType also uses. The same stored text can therefore name
                    // either a serial parity or a check algorithm, depending on which TextTo
                    // method reads it.
                    ret = Common.Resource.Resource.OddCheck;
                    break;
                case TempBoxCheckAlgorithmType.Even:
                    ret = Common.Resource.Resource.EvenCheck;
                    break;
                case TempBoxCheckAlgorithmType.BCC:
                    ret = Common.Resource.Resource.BCC;
                    break;
                case TempBoxCheckAlgorithmType.CheckSum:
                    ret = Common.Resource.Resource.CheckSum;
                    break;
            }
            return ret;
        }
        /// <summary>
        /// 文本转枚举
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static TempBoxCheckAlgorithmType TextToTempBoxCheckAlgorithmType(string str)
        {
            // Crc16 is the fallback, and the comparisons are ordinal and case-sensitive. Unmatched
            // text such as "crc8" in lower case, or "CRC-8", therefore yields Crc16 rather than
            // Crc8 or an error.
            TempBoxCheckAlgorithmType ret = TempBoxCheckAlgorithmType.Crc16;
            // The four literal comparisons run before the four resource comparisons. If a resource
            // value ever equalled one of the literals, the literal's member would be returned
            // because of this order.
            if (str == "CRC8")
            {
                ret = TempBoxCheckAlgorithmType.Crc8;
            }
            else if (str == "CRC16")
            {
                ret = TempBoxCheckAlgorithmType.Crc16;
            }
            else if (str == "CRC32")
            {
                ret = TempBoxCheckAlgorithmType.Crc32;
            }
            else if (str == "LRC")
            {
                ret = TempBoxCheckAlgorithmType.LRC;
            }
            else if (str == Common.Resource.Resource.OddCheck)
            {
                ret = TempBoxCheckAlgorithmType.Odd;
            }
            else if (str == Common.Resource.Resource.EvenCheck)
            {
                ret = TempBoxCheckAlgorithmType.Even;
            }
            else if (str == Common.Resource.Resource.BCC)
            {
                ret = TempBoxCheckAlgorithmType.BCC;
            }
            else if (str == Common.Resource.Resource.CheckSum)
            {
                ret = TempBoxCheckAlgorithmType.CheckSum;
            }
            return ret;
        }
        /// <summary>
        /// Backing array for the default check-algorithm list, with all eight members in numeric
        /// order 0 to 7.
        /// </summary>
        private static TempBoxCheckAlgorithmType[] _defaultTempBoxCheckAlgorithmTypes = new TempBoxCheckAlgorithmType[]
            {
                TempBoxCheckAlgorithmType.Crc8
                ,TempBoxCheckAlgorithmType.Crc16
                ,TempBoxCheckAlgorithmType.Crc32
                ,TempBoxCheckAlgorithmType.LRC
                ,TempBoxCheckAlgorithmType.Odd
                ,TempBoxCheckAlgorithmType.Even
                ,TempBoxCheckAlgorithmType.BCC
                ,TempBoxCheckAlgorithmType.CheckSum
            };
        /// <summary>
        /// 默认校验算法
        /// </summary>
        public static TempBoxCheckAlgorithmType[] DefaultTempBoxCheckAlgorithmTypes
        {
            // Returns the shared array reference; an element changed by one caller stays changed
            // for everyone.
            get { return _defaultTempBoxCheckAlgorithmTypes; }
            // Static setter: a replacement array, even one of a different length, becomes the list
            // every caller reads next.
            set { _defaultTempBoxCheckAlgorithmTypes = value; }
        }
        #endregion//TempBoxCheckAlgorithmType 校验算法

        #region 6.TempBoxSendReceiveType 报文内容(发送,接收,发送接收)
        /// <summary>
        /// 报文内容(发送,接收,发送接收)
        /// </summary>
        public enum TempBoxSendReceiveType : byte
        {
            /// <summary>
            /// 发送
            /// </summary>
            SendOnly,
            /// <summary>
            /// 接收
            /// </summary>
            ReceiveOnly,
            /// <summary>
            /// 发送/接收
            /// </summary>
            SendReceive,
            /// <summary>
            /// 未设定 (CheckError takes it like SendReceive for its send part)
            /// </summary>
            Undefine = 0xFF,
        }
        /// <summary>
        /// TempBoxSendReceiveType转文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(TempBoxSendReceiveType t)
        {
            // Only SendOnly (0), ReceiveOnly (1) and SendReceive (2) have cases. Undefine has the
            // value 0xFF, which is 255, the largest byte, and it falls through to string.Empty.
            string ret = string.Empty;
            switch (t)
            {
                case TempBoxSendReceiveType.SendOnly:
                    ret = Common.Resource.Resource.sendOnly;
                    break;
                case TempBoxSendReceiveType.ReceiveOnly:
                    ret = Common.Resource.Resource.receiveOnly;
                    break;
                case TempBoxSendReceiveType.SendReceive:
                    ret = Common.Resource.Resource.sendReceive;
                    break;
            }
            return ret;
        }
        /// <summary>
        /// 文本转枚举
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static TempBoxSendReceiveType TextToTempBoxSendReceiveType(string str)
        {
            // SendReceive is the fallback for text that matches none of the three resources. No
            // branch returns Undefine, so a value saved as Undefine does not come back as Undefine
            // through Text and this method.
            TempBoxSendReceiveType ret = TempBoxSendReceiveType.SendReceive;
            // The three resources are compared in declaration order and the first equal one wins,
            // which only matters if two of them ever returned the same text.
            if (str == Common.Resource.Resource.sendOnly)
            {
                ret = TempBoxSendReceiveType.SendOnly;
            }
            else if (str == Common.Resource.Resource.receiveOnly)
            {
                ret = TempBoxSendReceiveType.ReceiveOnly;
            }
            else if (str == Common.Resource.Resource.sendReceive)
            {
                ret = TempBoxSendReceiveType.SendReceive;
            }
            return ret;
        }
        /// <summary>
        /// Backing array for the default direction list. Undefine is left out, so the list offers
        /// only the three concrete directions 0, 1 and 2.
        /// </summary>
        private static TempBoxSendReceiveType[] _defaultTempBoxSendReceiveTypes = new TempBoxSendReceiveType[]
            {
                TempBoxSendReceiveType.SendOnly
                ,TempBoxSendReceiveType.ReceiveOnly
                ,TempBoxSendReceiveType.SendReceive
            };
        /// <summary>
        /// 默认报文内容(发送,接收,发送接收)
        /// </summary>
        public static TempBoxSendReceiveType[] DefaultTempBoxSendReceiveTypes
        {
            // Returns the static array itself, so in-place edits by a caller are seen by all later
            // readers.
            get { return _defaultTempBoxSendReceiveTypes; }
            // Assigning replaces the direction list for all code in the process, not just for the
            // caller.
            set { _defaultTempBoxSendReceiveTypes = value; }
        }
        #endregion//TempBoxSendReceiveType 报文内容(发送,接收,发送接收)

        #region 7.TempBoxMsgMode 报文使用模式
        /// <summary>
        /// 报文使用模式
        /// </summary>
        public enum TempBoxMsgMode : byte
        {
            /// <summary>
            /// Undefined is pinned to 0, so default(TempBoxMsgMode) and a zero byte both read as
            /// Undefined. The members below without explicit values count upward from here.
            /// </summary>
            Undefined = 0,
            /// <summary>
            /// Undefine is an alias with the same value 0, not a separate member, so Init becomes
            /// 1, CycleCall 2, and so on up to Operation6 at 23. A switch cannot list both names,
            /// because that would be a duplicate case label.
            /// </summary>
            Undefine = Undefined,
            /// <summary>
            /// 初始化
            /// </summary>
            Init,
            /// <summary>
            /// 周期调用
            /// </summary>
            CycleCall,
            /// <summary>
            /// 通道1设置温度(点对点)
            /// </summary>
            SetTempArea1Temp,
            /// <summary>
            /// 通道2设置温度(点对点)
            /// </summary>
            SetTempArea2Temp,
            /// <summary>
            /// 通道3设置温度(点对点)
            /// </summary>
            SetTempArea3Temp,
            /// <summary>
            /// 通道4设置温度(点对点)
            /// </summary>
            SetTempArea4Temp,
            /// <summary>
            /// 通道1设置湿度(点对点)
            /// </summary>
            SetTempArea1Humidity,
            /// <summary>
            /// 通道2设置湿度(点对点)
            /// </summary>
            SetTempArea2Humidity,
            /// <summary>
            /// 通道3设置湿度(点对点)
            /// </summary>
            SetTempArea3Humidity,
            /// <summary>
            /// 通道4设置湿度(点对点)
            /// </summary>
            SetTempArea4Humidity,
            /// <summary>
            /// 调节温度升降温速度
            /// </summary>
            AdjustTempSpeed,
            /// <summary>
            /// 调节湿度升降湿速度
            /// </summary>
            AdjustHumiditySpeed,
            /// <summary>
            /// 开始
            /// </summary>
            Start,
            /// <summary>
            /// 停止
            /// </summary>
            Stop,
            /// <summary>
            /// 复位
            /// </summary>
            Reset,
            /// <summary>
            /// 读取故障
            /// </summary>
            ReadFault,
            /// <summary>
            /// 温湿度使能
            /// </summary>
            TempHumEnable,
            /// <summary>
            /// 操作1
            /// </summary>
            Operation1,
            /// <summary>
            /// 操作2
            /// </summary>
            Operation2,
            /// <summary>
            /// 操作3
            /// </summary>
            Operation3,
            /// <summary>
            /// 操作4
            /// </summary>
            Operation4,
            /// <summary>
            /// 操作5
            /// </summary>
            Operation5,
            /// <summary>
            /// 操作6
            /// </summary>
            Operation6,
        }
        /// <summary>
        /// TempBoxMsgMode转文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(TempBoxMsgMode t)
        {
            // Undefined and its alias Undefine have no case, so both give string.Empty. Any number
            // above 23 cast to this type does the same.
            string ret = string.Empty;
            switch (t)
            {
                case TempBoxMsgMode.Init:
                    ret = Common.Resource.Resource.init;
                    break;
                case TempBoxMsgMode.CycleCall:
                    ret = Common.Resource.Resource.PeriodicCall;
                    break;
                case TempBoxMsgMode.SetTempArea1Temp:
                    ret = Common.Resource.Resource.SetTempArea1Temp;
                    break;
                case TempBoxMsgMode.SetTempArea2Temp:
                    ret = Common.Resource.Resource.SetTempArea2Temp;
                    break;
                case TempBoxMsgMode.SetTempArea3Temp:
                    ret = Common.Resource.Resource.SetTempArea3Temp;
                    break;
                case TempBoxMsgMode.SetTempArea4Temp:
                    ret = Common.Resource.Resource.SetTempArea4Temp;
                    break;
                case TempBoxMsgMode.SetTempArea1Humidity:
                    ret = Common.Resource.Resource.SetTempArea1Humidity;
                    break;
                case TempBoxMsgMode.SetTempArea2Humidity:
                    ret = Common.Resource.Resource.SetTempArea2Humidity;
                    break;
                case TempBoxMsgMode.SetTempArea3Humidity:
                    ret = Common.Resource.Resource.SetTempArea3Humidity;
                    break;
                case TempBoxMsgMode.SetTempArea4Humidity:
                    ret = Common.Resource.Resource.SetTempArea4Humidity;
                    break;
                case TempBoxMsgMode.AdjustTempSpeed:
                    ret = Common.Resource.Resource.AdjustTempSpeed;
                    break;
                case TempBoxMsgMode.AdjustHumiditySpeed:
                    ret = Common.Resource.Resource.AdjustHumiditySpeed;
                    break;
                case TempBoxMsgMode.Start:
                    ret = Common.Resource.Resource.begin;
                    break;
                case TempBoxMsgMode.Stop:
                    ret = Common.Resource.Resource.stop;
                    break;
                case TempBoxMsgMode.Reset:
                    ret = Common.Resource.Resource.resetValue;
                    break;
                case TempBoxMsgMode.ReadFault:
                    ret = Common.Resource.Resource.ReadFault;
                    break;
                case TempBoxMsgMode.TempHumEnable:
                    ret = Common.Resource.Resource.TempHumEnable;
                    break;
                case TempBoxMsgMode.Operation1:
                    // Operation1 to Operation6 share one resource prefix with a digit appended;
                    // for example, Operation3 is the Operation resource followed by "3".
                    // TextToTempBoxMsgMode builds the same concatenation to match it.
                    ret = Common.Resource.Resource.Operation + "1";
                    break;
                case TempBoxMsgMode.Operation2:
                    ret = Common.Resource.Resource.Operation + "2";
                    break;
                case TempBoxMsgMode.Operation3:
                    ret = Common.Resource.Resource.Operation + "3";
                    break;
                case TempBoxMsgMode.Operation4:
                    ret = Common.Resource.Resource.Operation + "4";
                    break;
                case TempBoxMsgMode.Operation5:
                    ret = Common.Resource.Resource.Operation + "5";
                    break;
                case TempBoxMsgMode.Operation6:
                    ret = Common.Resource.Resource.Operation + "6";
                    break;
            }
            return ret;
        }
        /// <summary>
        /// 文本转枚举
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static TempBoxMsgMode TextToTempBoxMsgMode(string str)
        {
            // Undefined is the fallback. This enum has a dedicated no-match value, so callers can
            // tell unmatched text apart from a real mode by comparing the result with Undefined,
            // which equals Undefine.
            TempBoxMsgMode ret = TempBoxMsgMode.Undefined;
            // Twenty-three comparisons are tried top to bottom and the first equal one wins. If
            // the Operation prefix plus a digit ever equalled another resource text, the earlier
            // branch would take it.
            if (str == Common.Resource.Resource.init)
            {
                ret = TempBoxMsgMode.Init;
            }
            else if (str == Common.Resource.Resource.PeriodicCall)
            {
                ret = TempBoxMsgMode.CycleCall;
            }
            else if (str == Common.Resource.Resource.SetTempArea1Temp)
            {
                ret = TempBoxMsgMode.SetTempArea1Temp;
            }
            else if (str == Common.Resource.Resource.SetTempArea2Temp)
            {
                ret = TempBoxMsgMode.SetTempArea2Temp;
            }
            else if (str == Common.Resource.Resource.SetTempArea3Temp)
            {
                ret = TempBoxMsgMode.SetTempArea3Temp;
            }
            else if (str == Common.Resource.Resource.SetTempArea4Temp)
            {
                ret = TempBoxMsgMode.SetTempArea4Temp;
            }
            else if (str == Common.Resource.Resource.SetTempArea1Humidity)
            {
                ret = TempBoxMsgMode.SetTempArea1Humidity;
            }
            else if (str == Common.Resource.Resource.SetTempArea2Humidity)
            {
                ret = TempBoxMsgMode.SetTempArea2Humidity;
            }
            else if (str == Common.Resource.Resource.SetTempArea3Humidity)
            {
                ret = TempBoxMsgMode.SetTempArea3Humidity;
            }
            else if (str == Common.Resource.Resource.SetTempArea4Humidity)
            {
                ret = TempBoxMsgMode.SetTempArea4Humidity;
            }
            else if (str == Common.Resource.Resource.AdjustTempSpeed)
            {
                ret = TempBoxMsgMode.AdjustTempSpeed;
            }
            else if (str == Common.Resource.Resource.AdjustHumiditySpeed)
            {
                ret = TempBoxMsgMode.AdjustHumiditySpeed;
            }
            else if (str == Common.Resource.Resource.begin)
            {
                ret = TempBoxMsgMode.Start;
            }
            else if (str == Common.Resource.Resource.stop)
            {
                ret = TempBoxMsgMode.Stop;
            }
            else if (str == Common.Resource.Resource.resetValue)
            {
                ret = TempBoxMsgMode.Reset;
            }
            else if (str == Common.Resource.Resource.ReadFault)
            {
                ret = TempBoxMsgMode.ReadFault;
            }
            else if (str == Common.Resource.Resource.TempHumEnable)
            {
                ret = TempBoxMsgMode.TempHumEnable;
            }
            else if (str == Common.Resource.Resource.Operation + "1")
            {
                ret = TempBoxMsgMode.Operation1;
            }
            else if (str == Common.Resource.Resource.Operation + "2")
            {
                ret = TempBoxMsgMode.Operation2;
            }
            else if (str == Common.Resource.Resource.Operation + "3")
            {
                ret = TempBoxMsgMode.Operation3;
            }
            else if (str == Common.Resource.Resource.Operation + "4")
            {
                ret = TempBoxMsgMode.Operation4;
            }
            else if (str == Common.Resource.Resource.Operation + "5")
            {
                ret = TempBoxMsgMode.Operation5;
            }
            else if (str == Common.Resource.Resource.Operation + "6")
            {
                ret = TempBoxMsgMode.Operation6;
            }
            return ret;
        }
        /// <summary>
        /// Backing array for the default message-mode list, 22 entries in numeric order.
        /// Undefined/Undefine and TempHumEnable are not in it, although TempHumEnable still has a
        /// Text case and a reverse mapping above.
        /// </summary>
        private static TempBoxMsgMode[] _defaultTempBoxMsgModes = new TempBoxMsgMode[]
            {
                TempBoxMsgMode.Init
                ,TempBoxMsgMode.CycleCall
                ,TempBoxMsgMode.SetTempArea1Temp
                ,TempBoxMsgMode.SetTempArea2Temp
                ,TempBoxMsgMode.SetTempArea3Temp
                ,TempBoxMsgMode.SetTempArea4Temp
                ,TempBoxMsgMode.SetTempArea1Humidity
                ,TempBoxMsgMode.SetTempArea2Humidity
                ,TempBoxMsgMode.SetTempArea3Humidity
                ,TempBoxMsgMode.SetTempArea4Humidity
                ,TempBoxMsgMode.AdjustTempSpeed
                ,TempBoxMsgMode.AdjustHumiditySpeed
                ,TempBoxMsgMode.Start
                ,TempBoxMsgMode.Stop
                ,TempBoxMsgMode.Reset
                ,TempBoxMsgMode.ReadFault
                ,TempBoxMsgMode.Operation1
                ,TempBoxMsgMode.Operation2
                ,TempBoxMsgMode.Operation3
                ,TempBoxMsgMode.Operation4
                ,TempBoxMsgMode.Operation5
                ,TempBoxMsgMode.Operation6
            };
        /// <summary>
        /// 默认报文使用模式
        /// </summary>
        public static TempBoxMsgMode[] DefaultTempBoxMsgModes
        {
            // Returns the shared static array; editing an element through it changes the defaults
            // for every other reader.
            get { return _defaultTempBoxMsgModes; }
            // Static setter: the assigned array, or null, becomes what every later get returns.
            set { _defaultTempBoxMsgModes = value; }
        }
        #endregion//TempBoxMsgMode 报文使用模式

        #region 8.TempBoxVarType 数据内容
        /// <summary>
        /// 数据内容
        /// </summary>
        public enum TempBoxVarType : byte
        {
            /// <summary>
            /// 长度位
            /// </summary>
            Length,
            /// <summary>
            /// 校验位
            /// </summary>
            CheckOut,
            /// <summary>
            /// 变量
            /// </summary>
            Var,
            /// <summary>
            /// 常量
            /// </summary>
            Const,
            /// <summary>
            /// 字符串
            /// </summary>
            String,
            /// <summary>
            /// 位变量
            /// </summary>
            BitVar,
        }
        /// <summary>
        /// TempBoxVarType转文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(TempBoxVarType t)
        {
            // Each of the six members (0 to 5) takes resource text, and any other value gives
            // string.Empty. CheckOut is shown with the Crc resource.
            string ret = string.Empty;
            switch (t)
            {
                case TempBoxVarType.Length:
                    ret = Common.Resource.Resource.length;
                    break;
                case TempBoxVarType.CheckOut:
                    ret = Common.Resource.Resource.Crc;
                    break;
                case TempBoxVarType.Var:
                    ret = Common.Resource.Resource.variable;
                    break;
                case TempBoxVarType.Const:
                    ret = Common.Resource.Resource.constant;
                    break;
                case TempBoxVarType.String:
                    ret = Common.Resource.Resource.Str;
                    break;
                case TempBoxVarType.BitVar:
                    ret = Common.Resource.Resource.bitVariable;
                    break;
            }
            return ret;
        }
        /// <summary>
        /// 文本转枚举
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static TempBoxVarType TextToTempBoxVarType(string str)
        {
            // Var is the fallback, so a label matching none of the six resources is read as an
            // ordinary variable field, the same result as the variable resource itself.
            TempBoxVarType ret = TempBoxVarType.Var;
            // The resources are compared in declaration order and the first equal one wins; this
            // decides the result only if two of them ever share a text.
            if (str == Common.Resource.Resource.length)
            {
                ret = TempBoxVarType.Length;
            }
            else if (str == Common.Resource.Resource.Crc)
            {
                ret = TempBoxVarType.CheckOut;
            }
            else if (str == Common.Resource.Resource.variable)
            {
                ret = TempBoxVarType.Var;
            }
            else if (str == Common.Resource.Resource.constant)
            {
                ret = TempBoxVarType.Const;
            }
            else if (str == Common.Resource.Resource.Str)
            {
                ret = TempBoxVarType.String;
            }
            else if (str == Common.Resource.Resource.bitVariable)
            {
                ret = TempBoxVarType.BitVar;
            }
            return ret;
        }
        /// <summary>
        /// Backing array for the default field-kind list, with all six members in numeric order 0
        /// to 5.
        /// </summary>
        private static TempBoxVarType[] _defaultTempBoxVarTypes = new TempBoxVarType[]
            {
               TempBoxVarType.Length
                ,TempBoxVarType.CheckOut
                ,TempBoxVarType.Var
                ,TempBoxVarType.Const
                ,TempBoxVarType.String
                ,TempBoxVarType.BitVar
            };
        /// <summary>
        /// 默认数据内容
        /// </summary>
        public static TempBoxVarType[] DefaultTempBoxVarTypes
        {
            // Returns the one static array instance rather than a copy.
            get { return _defaultTempBoxVarTypes; }
            // Replaces the process-wide field-kind list for all callers.
            set { _defaultTempBoxVarTypes = value; }
        }
        #endregion//TempBoxVarType 数据内容

        #region 9.TempBoxVarLenType 长度定义
        /// <summary>
        /// 长度定义
        /// </summary>
        public enum TempBoxVarLenType : byte
        {
            /// <summary>
            /// 固定长度
            /// </summary>
            FixedLength,
            /// <summary>
            /// 结束符(结束报文的字符)
            /// </summary>
            EndMark,
        }
        /// <summary>
        /// TempBoxVarLenType转文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(TempBoxVarLenType t)
        {
            // FixedLength (0) and EndMark (1) take resource text; other numeric values cast to
            // this type give string.Empty.
            string ret = string.Empty;
            switch (t)
            {
                case TempBoxVarLenType.FixedLength:
                    ret = Common.Resource.Resource.fixedLength;
                    break;
                case TempBoxVarLenType.EndMark:
                    ret = Common.Resource.Resource.endMark;
                    break;
            }
            return ret;
        }
        /// <summary>
        /// 文本转枚举
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static TempBoxVarLenType TextToTempBoxVarLenType(string str)
        {
            // FixedLength is both the fallback and the result of the first branch, so unmatched
            // text and the fixedLength resource give the same value. Only an exact match on the
            // endMark resource produces EndMark.
            TempBoxVarLenType ret = TempBoxVarLenType.FixedLength;
            if (str == Common.Resource.Resource.fixedLength)
            {
                ret = TempBoxVarLenType.FixedLength;
            }
            else if (str == Common.Resource.Resource.endMark)
            {
                ret = TempBoxVarLenType.EndMark;
            }
            return ret;
        }
        /// <summary>
        /// Backing array for the default length-rule list, FixedLength then EndMark in numeric
        /// order 0, 1.
        /// </summary>
        private static TempBoxVarLenType[] _defaultTempBoxVarLenTypes = new TempBoxVarLenType[]
            {
                TempBoxVarLenType.FixedLength
                ,TempBoxVarLenType.EndMark
            };
        /// <summary>
        /// 默认长度定义
        /// </summary>
        public static TempBoxVarLenType[] DefaultTempBoxVarLenTypes
        {
            // Returns the shared array reference, so element changes are visible to all callers.
            get { return _defaultTempBoxVarLenTypes; }
            // Assigning swaps the static reference for the whole process.
            set { _defaultTempBoxVarLenTypes = value; }
        }
        #endregion//TempBoxVarLenType 长度定义

        #region 10.TempBoxValueType 数值类型
        /// <summary>
        /// 数值类型
        /// </summary>
        public enum TempBoxValueType : byte
        {
            /// <summary>
            /// 无符号整形
            /// </summary>
            UnSigned,
            /// <summary>
            /// 有符号整形
            /// </summary>
            Signed,
            /// <summary>
            /// 浮点类型
            /// </summary>
            Float,
            /// <summary>
            /// 字符串
            /// </summary>
            String,
            /// <summary>
            /// Q1
            /// </summary>
            Q1,
            /// <summary>
            /// Q2
            /// </summary>
            Q2,
            /// <summary>
            /// Q3
            /// </summary>
            Q3,
        }
        /// <summary>
        /// TempBoxValueType转文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(TempBoxValueType t)
        {
            // All seven members, 0 to 6, map to fixed literals rather than resources, so this text
            // does not vary with the resource properties. Values outside 0 to 6 give string.Empty.
            string ret = string.Empty;
            switch (t)
            {
                case TempBoxValueType.UnSigned:
                    ret = "unsigned";
                    break;
                case TempBoxValueType.Signed:
                    ret = "signed";
                    break;
                case TempBoxValueType.Float:
                    ret = "float";
                    break;
                case TempBoxValueType.String:
                    ret = "string";
                    break;
                case TempBoxValueType.Q1:
                    ret = "Q1";
                    break;
                case TempBoxValueType.Q2:
                    ret = "Q2";
                    break;
                case TempBoxValueType.Q3:
                    ret = "Q3";
                    break;
            }
            return ret;
        }
        /// <summary>
        /// 文本转枚举
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static TempBoxValueType TextToTempBoxValueType(string str)
        {
            // UnSigned is the fallback. Every branch compares against a literal, so a null
            // argument yields UnSigned, as does "Unsigned" with a capital U, because the
            // comparison is case-sensitive.
            TempBoxValueType ret = TempBoxValueType.UnSigned;
            if (str == "unsigned")
            {
                ret = TempBoxValueType.UnSigned;
            }
            else if (str == "signed")
            {
                ret = TempBoxValueType.Signed;
            }
            else if (str == "float")
            {
                ret = TempBoxValueType.Float;
            }
            else if (str == "string")
            {
                ret = TempBoxValueType.String;
            }
            else if (str == "Q1")
            {
                ret = TempBoxValueType.Q1;
            }
            else if (str == "Q2")
            {
                ret = TempBoxValueType.Q2;
            }
            else if (str == "Q3")
            {
                ret = TempBoxValueType.Q3;
            }
            return ret;
        }
        /// <summary>
        /// Backing array for the default value-type list, with all seven members in numeric order 0
        /// to 6.
        /// </summary>
        private static TempBoxValueType[] _defaultTempBoxValueTypes = new TempBoxValueType[]
            {
                TempBoxValueType.UnSigned
                ,TempBoxValueType.Signed
                ,TempBoxValueType.Float
                ,TempBoxValueType.String
                ,TempBoxValueType.Q1
                ,TempBoxValueType.Q2
                ,TempBoxValueType.Q3
            };
        /// <summary>
        /// 默认数值类型
        /// </summary>
        public static TempBoxValueType[] DefaultTempBoxValueTypes
        {
            // Returns the static array itself; in-place edits by one caller are seen by all.
            get { return _defaultTempBoxValueTypes; }
            // Static setter: the new array becomes the value-type list for every caller.
            set { _defaultTempBoxValueTypes = value; }
        }
        #endregion//TempBoxValueType 数值类型

        #region 11.TempBoxVarBindType 变量内容
        /// <summary>
        /// 变量内容
        /// </summary>
        public enum TempBoxVarBindType
        {
            /// <summary>
            /// There is no byte base type here, so this enum is int-based and can hold -1 as well
            /// as the grouped codes 101–108, 201–208 and 401–422. Undefined is what
            /// TextToTempBoxVarBindType returns when nothing matches.
            /// </summary>
            Undefined = -1,
            /// <summary>
            /// 温度_控制段
            /// </summary>
            CtrlTemp = 101,
            /// <summary>
            /// 温度_第1段
            /// </summary>
            Temp1 = 102,
            /// <summary>
            /// 温度_第2段
            /// </summary>
            Temp2 = 103,
            /// <summary>
            /// 温度_第3段
            /// </summary>
            Temp3 = 104,
            /// <summary>
            /// 温度_第4段
            /// </summary>
            Temp4 = 105,
            /// <summary>
            /// 湿度_控制段
            /// </summary>
            CtrlHumidity = 106,
            /// <summary>
            /// 湿度_第1段
            /// </summary>
            Humidity1 = 107,
            /// <summary>
            /// 湿度_第2段
            /// </summary>
            Humidity2 = 108,

            /// <summary>
            /// Float变量1 用户自定义
            /// </summary>
            VarFloat1 = 201,
            /// <summary>
            /// Float变量2 用户自定义
            /// </summary>
            VarFloat2 = 202,
            /// <summary>
            /// Float变量3 用户自定义
            /// </summary>
            VarFloat3 = 203,
            /// <summary>
            /// Float变量4 用户自定义
            /// </summary>
            VarFloat4 = 204,
            /// <summary>
            /// UInt变量1 用户自定义
            /// </summary>
            VarUInt1 = 205,
            /// <summary>
            /// UInt变量2 用户自定义
            /// </summary>
            VarUInt2 = 206,
            /// <summary>
            /// UInt变量3 用户自定义
            /// </summary>
            VarUInt3 = 207,
            /// <summary>
            /// UInt变量4 用户自定义
            /// </summary>
            VarUInt4 = 208,

            /// <summary>
            /// 待机
            /// </summary>
            TempBoxStandBy = 401,
            /// <summary>
            /// 开始
            /// </summary>
            TempBoxStart = 402,
            /// <summary>
            /// 运行
            /// </summary>
            TempBoxRunning = 403,
            /// <summary>
            /// 故障
            /// </summary>
            Faulted = 404,
            /// <summary>
            /// 电源故障
            /// </summary>
            PowerFault = 405,
            /// <summary>
            /// 报警指示故障
            /// </summary>
            AlarmLightFault = 406,
            /// <summary>
            /// 门开指示故障
            /// </summary>
            DoorOpenFault = 407,
            /// <summary>
            /// EEPROM故障
            /// </summary>
            EEPROMFault = 408,
            /// <summary>
            /// PID设置故障
            /// </summary>
            PIDSetFail = 409,
            /// <summary>
            /// 压缩机过载
            /// </summary>
            CompressorOverload = 410,
            /// <summary>
            /// 温度传感器故障
            /// </summary>
            SensorFault = 411,
            /// <summary>
            /// ADS通讯丢失
            /// </summary>
            ADSCommunicationLost = 412,
            /// <summary>
            /// PV过热
            /// </summary>
            PVOverHeat = 413,
            /// <summary>
            /// 系统温度超温
            /// </summary>
            SysTempOverheat = 414,
            /// <summary>
            /// 高压开关
            /// </summary>
            HighVoltSwitch = 415,
            /// <summary>
            /// 循环风机故障
            /// </summary>
            CirculatingFanFault = 416,
            /// <summary>
            /// 以太网通信丢失
            /// </summary>
            EthCommLost = 417,
            /// <summary>
            /// 运行模式错误
            /// </summary>
            RunningModeError = 418,
            /// <summary>
            /// AC接触器故障
            /// </summary>
            ACContactorError = 419,
            /// <summary>
            /// 硬件超温
            /// </summary>
            HardwareOverheat = 420,
            /// <summary>
            /// 热管超温
            /// </summary>
            HeatPipeOverheat = 421,
            /// <summary>
            /// 屏通信错误
            /// </summary>
            ScreenCommunicationError = 422,
        }
        /// <summary>
        /// TempBoxVarBindType转文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(TempBoxVarBindType t)
        {
            // Undefined (-1) has no case and gets string.Empty, as does any int between or outside
            // the declared codes, such as 109 or 300.
            string ret = string.Empty;
            switch (t)
            {
                case TempBoxVarBindType.CtrlTemp:
                    ret = Common.Resource.Resource.tempCtrl;
                    break;
                case TempBoxVarBindType.Temp1:
                    ret = Common.Resource.Resource.firstLineTemp;
                    break;
                case TempBoxVarBindType.Temp2:
                    ret = Common.Resource.Resource.secondLineTemp;
                    break;
                case TempBoxVarBindType.Temp3:
                    ret = Common.Resource.Resource.thirdLineTemp;
                    break;
                case TempBoxVarBindType.Temp4:
                    ret = Common.Resource.Resource.fourthLineTemp;
                    break;
                case TempBoxVarBindType.CtrlHumidity:
                    ret = Common.Resource.Resource.humidityCtrl;
                    break;
                case TempBoxVarBindType.Humidity1:
                    ret = Common.Resource.Resource.firstLineHumidity;
                    break;
                case TempBoxVarBindType.Humidity2:
                    ret = Common.Resource.Resource.secondLineHumidity;
                    break;
                case TempBoxVarBindType.VarFloat1:
                    // The four float and four unsigned slots use a shared prefix resource plus a
                    // digit. For example, VarUInt3 (207) becomes the VarUInt resource followed by
                    // "3", and the reverse method rebuilds the same concatenation to match it.
                    ret = Common.Resource.Resource.VarFloat + "1";
                    break;
                case TempBoxVarBindType.VarFloat2:
                    ret = Common.Resource.Resource.VarFloat + "2";
                    break;
                case TempBoxVarBindType.VarFloat3:
                    ret = Common.Resource.Resource.VarFloat + "3";
                    break;
                case TempBoxVarBindType.VarFloat4:
                    ret = Common.Resource.Resource.VarFloat + "4";
                    break;
                case TempBoxVarBindType.VarUInt1:
                    ret = Common.Resource.Resource.VarUInt + "1";
                    break;
                case TempBoxVarBindType.VarUInt2:
                    ret = Common.Resource.Resource.VarUInt + "2";
                    break;
                case TempBoxVarBindType.VarUInt3:
                    ret = Common.Resource.Resource.VarUInt + "3";
                    break;
                case TempBoxVarBindType.VarUInt4:
                    ret = Common.Resource.Resource.VarUInt + "4";
                    break;
                case TempBoxVarBindType.TempBoxStandBy:
                    ret = Common.Resource.Resource.TempBoxStandBy;
                    break;
                case TempBoxVarBindType.TempBoxStart:
                    ret = Common.Resource.Resource.TempBoxStart;
                    break;
                case TempBoxVarBindType.TempBoxRunning:
                    ret = Common.Resource.Resource.TempBoxRunning;
                    break;
                case TempBoxVarBindType.Faulted:
                    // Faulted uses the same faulted resource as TempBoxAreaRunStatus.Faulted, so
                    // both enums display that state identically even though the numbers differ:
                    // 404 here and 2 there.
                    ret = Common.Resource.Resource.faulted;
                    break;
                case TempBoxVarBindType.PowerFault:
                    ret = Common.Resource.Resource.powerFault;
                    break;
                case TempBoxVarBindType.AlarmLightFault:
                    ret = Common.Resource.Resource.alarmLightFault;
                    break;
                case TempBoxVarBindType.DoorOpenFault:
                    ret = Common.Resource.Resource.doorOpenFault;
                    break;
                case TempBoxVarBindType.EEPROMFault:
                    ret = Common.Resource.Resource.EEPROM_Fault;
                    break;
                case TempBoxVarBindType.PIDSetFail:
                    ret = Common.Resource.Resource.PIDsetFail;
                    break;
                case TempBoxVarBindType.CompressorOverload:
                    ret = Common.Resource.Resource.compressorOverload;
                    break;
                case TempBoxVarBindType.SensorFault:
                    ret = Common.Resource.Resource.sensorFault;
                    break;
                case TempBoxVarBindType.ADSCommunicationLost:
                    ret = Common.Resource.Resource.ADScommunicationLost;
                    break;
                case TempBoxVarBindType.PVOverHeat:
                    ret = Common.Resource.Resource.PVoverheat;
                    break;
                case TempBoxVarBindType.SysTempOverheat:
                    ret = Common.Resource.Resource.sysTempOverheat;
                    break;
                case TempBoxVarBindType.HighVoltSwitch:
                    ret = Common.Resource.Resource.highVoltSwitch;
                    break;
                case TempBoxVarBindType.CirculatingFanFault:
                    ret = Common.Resource.Resource.cycleFanFault;
                    break;
                case TempBoxVarBindType.EthCommLost:
                    ret = Common.Resource.Resource.networkLost;
                    break;
                case TempBoxVarBindType.RunningModeError:
                    ret = Common.Resource.Resource.runningModeError;
                    break;
                case TempBoxVarBindType.ACContactorError:
                    ret = Common.Resource.Resource.ACcontactorError;
                    break;
                case TempBoxVarBindType.HardwareOverheat:
                    ret = Common.Resource.Resource.hardwareOverheat;
                    break;
                case TempBoxVarBindType.HeatPipeOverheat:
                    ret = Common.Resource.Resource.heatPipeOverheat;
                    break;
                case TempBoxVarBindType.ScreenCommunicationError:
                    ret = Common.Resource.Resource.screenCommunicationError;
                    break;
            }
            return ret;
        }
        /// <summary>
        /// 文本转枚举
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static TempBoxVarBindType TextToTempBoxVarBindType(string str)
        {
            // Undefined (-1) is the fallback, so text that matches none of the 38 known strings
            // yields -1 rather than a real binding code.
            TempBoxVarBindType ret = TempBoxVarBindType.Undefined;
            // The 38 comparisons run top to bottom and the first equal one wins; if two resources
            // or prefix concatenations ever produced the same text, the earlier member would be
            // returned.
            if (str == Common.Resource.Resource.tempCtrl)
            {
                ret = TempBoxVarBindType.CtrlTemp;
            }
            else if (str == Common.Resource.Resource.firstLineTemp)
            {
                ret = TempBoxVarBindType.Temp1;
            }
            else if (str == Common.Resource.Resource.secondLineTemp)
            {
                ret = TempBoxVarBindType.Temp2;
            }
            else if (str == Common.Resource.Resource.thirdLineTemp)
            {
                ret = TempBoxVarBindType.Temp3;
            }
            else if (str == Common.Resource.Resource.fourthLineTemp)
            {
                ret = TempBoxVarBindType.Temp4;
            }
            else if (str == Common.Resource.Resource.humidityCtrl)
            {
                ret = TempBoxVarBindType.CtrlHumidity;
            }
            else if (str == Common.Resource.Resource.firstLineHumidity)
            {
                ret = TempBoxVarBindType.Humidity1;
            }
            else if (str == Common.Resource.Resource.secondLineHumidity)
            {
                ret = TempBoxVarBindType.Humidity2;

            }
            else if (str == Common.Resource.Resource.VarFloat + "1")
            {
                ret = TempBoxVarBindType.VarFloat1;
            }
            else if (str == Common.Resource.Resource.VarFloat + "2")
            {
                ret = TempBoxVarBindType.VarFloat2;
            }
            else if (str == Common.Resource.Resource.VarFloat + "3")
            {
                ret = TempBoxVarBindType.VarFloat3;
            }
            else if (str == Common.Resource.Resource.VarFloat + "4")
            {
                ret = TempBoxVarBindType.VarFloat4;
            }
            else if (str == Common.Resource.Resource.VarUInt + "1")
            {
                ret = TempBoxVarBindType.VarUInt1;
            }
            else if (str == Common.Resource.Resource.VarUInt + "2")
            {
                ret = TempBoxVarBindType.VarUInt2;
            }
            else if (str == Common.Resource.Resource.VarUInt + "3")
            {
                ret = TempBoxVarBindType.VarUInt3;
            }
            else if (str == Common.Resource.Resource.VarUInt + "4")
            {
                ret = TempBoxVarBindType.VarUInt4;
            }
            else if (str == Common.Resource.Resource.TempBoxStandBy)
            {
                ret = TempBoxVarBindType.TempBoxStandBy;
            }
            else if (str == Common.Resource.Resource.TempBoxStart)
            {
                ret = TempBoxVarBindType.TempBoxStart;
            }
            else if (str == Common.Resource.Resource.TempBoxRunning)
            {
                ret = TempBoxVarBindType.TempBoxRunning;
            }
            else if (str == Common.Resource.Resource.faulted)
            {
                ret = TempBoxVarBindType.Faulted;
            }
            else if (str == Common.Resource.Resource.powerFault)
            {
                ret = TempBoxVarBindType.PowerFault;
            }
            else if (str == Common.Resource.Resource.alarmLightFault)
            {
                ret = TempBoxVarBindType.AlarmLightFault;
            }
            else if (str == Common.Resource.Resource.doorOpenFault)
            {
                ret = TempBoxVarBindType.DoorOpenFault;
            }
            else if (str == Common.Resource.Resource.EEPROM_Fault)
            {
                ret = TempBoxVarBindType.EEPROMFault;
            }
            else if (str == Common.Resource.Resource.PIDsetFail)
            {
                ret = TempBoxVarBindType.PIDSetFail;
            }
            else if (str == Common.Resource.Resource.compressorOverload)
            {
                ret = TempBoxVarBindType.CompressorOverload;
            }
            else if (str == Common.Resource.Resource.sensorFault)
            {
                ret = TempBoxVarBindType.SensorFault;
            }
            else if (str == Common.Resource.Resource.ADScommunicationLost)
            {
                ret = TempBoxVarBindType.ADSCommunicationLost;
            }
            else if (str == Common.Resource.Resource.PVoverheat)
            {
                ret = TempBoxVarBindType.PVOverHeat;
            }
            else if (str == Common.Resource.Resource.sysTempOverheat)
            {
                ret = TempBoxVarBindType.SysTempOverheat;
            }
            else if (str == Common.Resource.Resource.highVoltSwitch)
            {
                ret = TempBoxVarBindType.HighVoltSwitch;
            }
            else if (str == Common.Resource.Resource.cycleFanFault)
            {
                ret = TempBoxVarBindType.CirculatingFanFault;
            }
            else if (str == Common.Resource.Resource.networkLost)
            {
                ret = TempBoxVarBindType.EthCommLost;
            }
            else if (str == Common.Resource.Resource.runningModeError)
            {
                ret = TempBoxVarBindType.RunningModeError;
            }
            else if (str == Common.Resource.Resource.ACcontactorError)
            {
                ret = TempBoxVarBindType.ACContactorError;
            }
            else if (str == Common.Resource.Resource.hardwareOverheat)
            {
                ret = TempBoxVarBindType.HardwareOverheat;
            }
            else if (str == Common.Resource.Resource.heatPipeOverheat)
            {
                ret = TempBoxVarBindType.HeatPipeOverheat;
            }
            else if (str == Common.Resource.Resource.screenCommunicationError)
            {
                ret = TempBoxVarBindType.ScreenCommunicationError;
            }
            return ret;
        }
        /// <summary>
        /// Backing array for the default binding list: Undefined first, then all 38 codes in
        /// ascending numeric order, 39 entries in total. Undefined has no Text case, so the first
        /// entry renders as string.Empty.
        /// </summary>
        private static TempBoxVarBindType[] _defaultTempBoxVarBindTypes = new TempBoxVarBindType[]
            {
                TempBoxVarBindType.Undefined
                ,TempBoxVarBindType.CtrlTemp
                ,TempBoxVarBindType.Temp1
                ,TempBoxVarBindType.Temp2
                ,TempBoxVarBindType.Temp3
                ,TempBoxVarBindType.Temp4
                ,TempBoxVarBindType.CtrlHumidity
                ,TempBoxVarBindType.Humidity1
                ,TempBoxVarBindType.Humidity2
                ,TempBoxVarBindType.VarFloat1
                ,TempBoxVarBindType.VarFloat2
                ,TempBoxVarBindType.VarFloat3
                ,TempBoxVarBindType.VarFloat4
                ,TempBoxVarBindType.VarUInt1
                ,TempBoxVarBindType.VarUInt2
                ,TempBoxVarBindType.VarUInt3
                ,TempBoxVarBindType.VarUInt4
                ,TempBoxVarBindType.TempBoxStandBy
                ,TempBoxVarBindType.TempBoxStart
                ,TempBoxVarBindType.TempBoxRunning
                ,TempBoxVarBindType.Faulted
                ,TempBoxVarBindType.PowerFault
                ,TempBoxVarBindType.AlarmLightFault
                ,TempBoxVarBindType.DoorOpenFault
                ,TempBoxVarBindType.EEPROMFault
                ,TempBoxVarBindType.PIDSetFail
                ,TempBoxVarBindType.CompressorOverload
                ,TempBoxVarBindType.SensorFault
                ,TempBoxVarBindType.ADSCommunicationLost
                ,TempBoxVarBindType.PVOverHeat
                ,TempBoxVarBindType.SysTempOverheat
                ,TempBoxVarBindType.HighVoltSwitch
                ,TempBoxVarBindType.CirculatingFanFault
                ,TempBoxVarBindType.EthCommLost
                ,TempBoxVarBindType.RunningModeError
                ,TempBoxVarBindType.ACContactorError
                ,TempBoxVarBindType.HardwareOverheat
                ,TempBoxVarBindType.HeatPipeOverheat
                ,TempBoxVarBindType.ScreenCommunicationError
            };
        /// <summary>
        /// 默认变量内容
        /// </summary>
        public static TempBoxVarBindType[] DefaultTempBoxVarBindTypes
        {
            // Returns the shared static array, so element writes through it affect every later
            // reader.
            get { return _defaultTempBoxVarBindTypes; }
            // Assigning replaces the binding list for the whole process; null is stored as given.
            set { _defaultTempBoxVarBindTypes = value; }
        }
        #endregion//TempBoxVarBindType 变量内容

        #region 12.TempBoxConfigErrorType 温箱配置错误类型
        /// <summary>
        /// 温箱配置错误类型
        /// </summary>
        public enum TempBoxConfigErrorType
        {
            /// <summary>
            /// 无定义
            /// </summary>
            Undefine,
            /// <summary>
            /// 通信配置
            /// </summary>
            Com,
            /// <summary>
            /// 报文
            /// </summary>
            Msg,
            /// <summary>
            /// 报文分组
            /// </summary>
            MsgGroup,
            /// <summary>
            /// 发送格式
            /// </summary>
            Send,
            /// <summary>
            /// 接收格式
            /// </summary>
            Receive,
            /// <summary>
            /// 变量
            /// </summary>
            Var,
            /// <summary>
            /// MsgSendSegment is an alias with the same value, 4, as Send, so Text handles it
            /// through the Send case and shows the send-format text. A separate case for it would
            /// not compile, because it would be a duplicate label.
            /// </summary>
            MsgSendSegment = Send,
            /// <summary>
            /// MsgReceiveSegment likewise equals Receive (5) and is displayed through the Receive
            /// case.
            /// </summary>
            MsgReceiveSegment = Receive,
        }
        /// <summary>
        /// TempBoxConfigErrorType转文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(TempBoxConfigErrorType t)
        {
            // Undefine (0) has no case and returns string.Empty. This enum has no reverse TextTo
            // method and no default array.
            string ret = string.Empty;
            switch (t)
            {
                case TempBoxConfigErrorType.Com:
                    ret = Common.Resource.Resource.communicationConfig;
                    break;
                case TempBoxConfigErrorType.Msg:
                    ret = Common.Resource.Resource.message;
                    break;
                case TempBoxConfigErrorType.MsgGroup:
                    ret = Common.Resource.Resource.msgGroup;
                    break;
                case TempBoxConfigErrorType.Send:
                    ret = Common.Resource.Resource.sendFormat;
                    break;
                case TempBoxConfigErrorType.Receive:
                    ret = Common.Resource.Resource.receiveFormat;
                    break;
                case TempBoxConfigErrorType.Var:
                    // Var reuses the variable resource that TempBoxVarType.Text shows for
                    // TempBoxVarType.Var, so the same word labels both a field kind and this
                    // configuration error area.
                    ret = Common.Resource.Resource.variable;
                    break;
            }
            return ret;
        }
        #endregion//TempBoxConfigErrorType 温箱配置错误类型

        #region 32.TempBoxAreaRunStatus 温度区运行状态
        /// <summary>
        /// 温度区运行状态
        /// </summary>
        public enum TempBoxAreaRunStatus
        {
            /// <summary>
            /// 待机
            /// </summary>
            Standby,
            /// <summary>
            /// 运行
            /// </summary>
            Running,
            /// <summary>
            /// 故障
            /// </summary>
            Faulted,
            /// <summary>
            /// 自动运行
            /// </summary>
            AutoRun,
            /// <summary>
            /// 手动运行
            /// </summary>
            ManualRun,
            /// <summary>
            /// 未使用
            /// </summary>
            RunStatus_Nouse,
        }
        /// <summary>
        /// TempBoxAreaRunStatus转文本
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string Text(TempBoxAreaRunStatus t)
        {
            // Five of the six members, 0 to 4, have cases; RunStatus_Nouse (5) and any other value
            // return string.Empty. This enum has no reverse method and no default array.
            string ret = string.Empty;
            switch (t)
            {
                case TempBoxAreaRunStatus.Standby:
                    ret = Common.Resource.Resource.Standby;
                    break;
                case TempBoxAreaRunStatus.Running:
                    ret = Common.Resource.Resource.running;
                    break;
                case TempBoxAreaRunStatus.Faulted:
                    ret = Common.Resource.Resource.faulted;
                    break;
                case TempBoxAreaRunStatus.AutoRun:
                    ret = Common.Resource.Resource.autoRun;
                    break;
                case TempBoxAreaRunStatus.ManualRun:
                    ret = Common.Resource.Resource.manualRun;
                    break;
            }
            return ret;
        }
        #endregion//TempBoxAreaRunStatus 温度区运行状态
    }
}
