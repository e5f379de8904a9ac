/*
 * Models one DBC or BIN signal-definition file: its messages, network nodes, bus kind and send
 * settings, plus the enums that describe signals and attributes. Instance methods walk messages
 * and then each message's vSignals in list order. They build C- or R-prefixed signal strings,
 * count and filter readable signals, and give each readable signal a global variable number, aux
 * ID and upload byte position. SetSamplingSignal numbers readable signals in the same walk order
 * Calc uses. Static helpers convert between physical and raw values using factor, offset, bit
 * length and sign, and give display text for enum values. Many instance methods catch exceptions,
 * log them through LogFile, and return partial results or a fallback.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// DBC信号定义(一个DBC/BIN文件): 报文、信号及其发送方式
    /// </summary>
    [Serializable]
    public class GARRAVEX
    {
        /// <summary>
        /// 类型: 0=CAN DBC, 1=RS485 DBC, 2=CAN BIN(直接发送的帧), 3=RS485 BIN
        /// </summary>
        public enum Type
        {
            /// <summary>
            /// Several later names share these four values, so ToString on a shared value may
            /// return any of its names. A switch cannot use two names of one value as separate
            /// cases.
            /// </summary>
            Garravex = 0,
            Rs485 = 1,
            Bin = 2,
            Rs485Bin = 3,
            /// <summary>
            /// ISO15765 and SAEJ1939 are the same numbers as Rs485 and Rs485Bin. Code that tests
            /// the RS485 kinds therefore also takes them, giving them the R prefix and the RS485
            /// bus map.
            /// </summary>
            ISO15765 = Rs485,
            SAEJ1939 = Rs485Bin,
            /// <summary>
            /// IsRs485 and GetPrefix do not count W380 and MIX as RS485, so they get the C prefix
            /// and the CAN bus map. Values 4 and 5 have no name.
            /// </summary>
            W380 = 6,
            MIX = 7,

            /// <summary>
            /// None, CAN and can all equal 0, the default of an unset field. Can, with only a
            /// capital C, equals Bin (2).
            /// </summary>
            None = Garravex,
            CAN = Garravex,
            can = Garravex,
            RS485 = Rs485,
            bms485 = Rs485,
            Can = Bin,
            CAN_BIN = Bin,
            GENERAL = Bin,
            RS485_BIN = Rs485Bin,
            RS485_BIN_SEND = Rs485Bin,
        }

        /// <summary>
        /// 信号类型: 0=发送, 1=自动(上传), 2=周期
        /// </summary>
        public enum SignalType
        {
            TYPE_SEND = 0,
            TYPE_AUTO = 1,
            TYPE_PERIOD = 2,
        }

        /// <summary>
        /// 发送模式 0:多帧发送 1:循环发送
        /// </summary>
        public enum SendMode : byte
        {
            /// <summary>
            /// TIMER_SEND is another name for Many (0).
            /// </summary>
            Many = 0,
            Cycle = 1,
            TIMER_SEND = Many,
        }

        /// <summary>
        /// 循环方式 位0: 0=周期方式(按报文) 1=整包方式
        /// </summary>
        public enum CycleType : byte
        {
            /// <summary>
            /// SWITCH and E_PackNormalSendType are other names for PackCycle (1).
            /// </summary>
            CYCLE = 0,
            PackCycle = 1,
            SWITCH = PackCycle,
            E_PackNormalSendType = PackCycle,
        }

        /// <summary>
        /// 信号读写权限
        /// </summary>
        public enum ReadWrite
        {
            /// <summary>
            /// IsRead, Calc and GetReadCount treat only Read_Only and Read_Write as readable.
            /// Write_Only and Read_WriteFollowWrite are skipped when aux IDs and upload positions
            /// are assigned.
            /// </summary>
            Read_Only = 0,
            Read_Write = 1,
            Write_Only = 2,
            Read_WriteFollowWrite = 3,

            Read = Read_Only,
            E_Read = Read_Only,
            READ_WRITE = Read_Write,
            E_ReadWrite = Read_Write,
            WRITE = Write_Only,
            E_Write = Write_Only,
        }

        /// <summary>
        /// 字节序(信号的Order, 打包时ByteFormat的位0)
        /// </summary>
        public enum Order_Type : byte
        {
            E_MotorolaFormat = 0,
            E_IntelFormat = 1,
        }

        /// <summary>
        /// 信号控制类型: 普通、多路器开关(M)、被复用信号(m值)
        /// </summary>
        public enum CtrlSignalType : byte
        {
            General = 0,
            Control = 1,
            Multiplexed = 2,
            /// <summary>
            /// DtcFresh has no text of its own in CtrlSignalTypeStr, so its member name is shown.
            /// </summary>
            DtcFresh = 3,

            /// <summary>
            /// MULTIPLEXOR and E_Multiplexor_Val name Multiplexed (2), while SELECT and
            /// E_Multiplexor name Control (1).
            /// </summary>
            SELECT = Control,
            E_Multiplexor = Control,
            MULTIPLEXOR = Multiplexed,
            E_Multiplexor_Val = Multiplexed,
        }

        /// <summary>
        /// DBC关键字(属性所属对象)
        /// </summary>
        public enum Keyword
        {
            Undefined = 0,
            BU_,
            BO_,
            SG_,
            EV_,
        }

        /// <summary>
        /// 属性值类型
        /// </summary>
        public enum ValueTypeEnum
        {
            Integer = 0,
            Hex,
            Float,
            String,
            Enumeration,
        }

        /// <summary>
        /// 环境变量的访问方式
        /// </summary>
        public enum AccessType
        {
            Unrestricted = 0,
            Read,
            Write,
            ReadWrite,
        }

        /// <summary>
        /// 帧属性(nFrame)的位: bit0 帧类型, bit1 帧格式
        /// </summary>
        public enum FrameMode : byte
        {
            /// <summary>
            /// Values are bit positions, not masks. FrameFormat 1 stands for bit 1, mask 0x02.
            /// </summary>
            FrameType = 0,
            FrameFormat = 1,
        }

        /// <summary>
        /// 报文帧格式(VFrameFormat属性)
        /// </summary>
        public enum FrameFormatTypes
        {
            /// <summary>
            /// Numbers 2 and 4–13 are unused. Other follows ExtendedCAN_FD, so it is 16.
            /// </summary>
            StandardCAN = 0,
            ExtendedCAN = 1,
            J1939PG = 3,
            StandardCAN_FD = 14,
            ExtendedCAN_FD = 15,
            Other,
        }

        /// <summary>
        /// 字符数据格式
        /// </summary>
        public enum CharFormatType : byte
        {
            ByteHex = 0,
            ByteDec = 1,
        }

        /// <summary>
        /// 信号定义文件类型
        /// </summary>
        public enum FileTypes
        {
            Undefined = 0,
            Garravex,
            Arxml,
        }

        /// <summary>
        /// 数据类型 0=Hex 1=ASCII 2=ASCII转Hex
        /// </summary>
        public enum SignalDataType : byte
        {
            /// <summary>
            /// SignalDataTypeStr and StrToSignalDataType cast these numbers straight to and from
            /// BmsEnum.DataTypes, so each value must mean the same type in both enums.
            /// </summary>
            Hex = 0,
            ASCII,
            ASCIIToHex,
        }

        /// <summary>
        /// 转义字符
        /// </summary>
        public enum EscapeCharType : byte
        {
            /// <summary>
            /// Each value is the ASCII code of its character, e.g. LF = 10 and Backslash = 92.
            /// </summary>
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
        /// 自定义属性: 小于8为DBC文件的属性, SG_之后为信号属性, BO_之后为报文属性, BU_之后为节点属性
        /// </summary>
        public enum CustomAttr
        {
            /// <summary>
            /// Attributes fall into numbered ranges that begin at each *_LittleBoundary. Members
            /// after a boundary count up from it: Access = 301 to MultiplexorValue = 309, Period =
            /// 401, Node_Pos = 501, BusType = 601 to Global_End = 603. A member added to a range
            /// takes the next number in that range.
            /// </summary>
            Undefined = 0,
            CanID,
            CanFD,
            CommBoxType,
            MsgChl,
            Baud,
            AuxChl,

            SG_LittleBoundary = 300,
            Access,
            StepLen,
            CycleTime,
            DataType,
            ValType,
            EndianType,
            SigCtrlType,
            CustomVar,
            MultiplexorValue,

            BO_LittleBoundary = 400,
            Period,

            BU_LittleBoundary = 500,
            Node_Pos,

            Global_LittleBoundary = 600,
            BusType,
            VFrameFormat,
            Global_End,
        }

        /// <summary>
        /// 缺省节点名
        /// </summary>
        public const string DefVector = "Vector__XXX";

        /// <summary>
        /// Static, so the setter changes the default for every instance. The getter returns the
        /// shared array itself, so editing its elements also changes the default everywhere.
        /// </summary>
        public static EscapeCharType[] DefaultEscapeChar
        {
            get { return _defaultEscapeChar; }
            set { _defaultEscapeChar = value; }
        }
        /// <summary>
        /// Starts with every EscapeCharType member, in declaration order.
        /// </summary>
        static EscapeCharType[] _defaultEscapeChar = new EscapeCharType[]
        {
            EscapeCharType.NUL,
            EscapeCharType.BEL,
            EscapeCharType.BS,
            EscapeCharType.HT,
            EscapeCharType.LF,
            EscapeCharType.VT,
            EscapeCharType.FF,
            EscapeCharType.CR,
            EscapeCharType.Space,
            EscapeCharType.Backslash,
        };

        /// <summary>
        /// Lists are created empty so loops over messages and Nodes work on a fresh instance.
        /// IsAuxChl, CanFD, MsgChl, CommBoxType and AdjacentInterval keep their type defaults
        /// (false or 0).
        /// </summary>
        public GARRAVEX()
        {
            messages = new List<GARRAVEXMessage>();
            Nodes = new List<NetworkNode>();
            sendType = Type.Garravex;
            CanID = 0;
            GARRAVEXFilePath = string.Empty;
            Remark = string.Empty;
            CommBaud = string.Empty;
            CycleMode = CycleType.CYCLE;
            PackSend = SendMode.Many;
            SendNum = 1;
            Interval = 0;
            FileType = FileTypes.Garravex;
        }

        #region 属性
        /// <summary>
        /// 报文
        /// </summary>
        public List<GARRAVEXMessage> messages { get; set; }

        /// <summary>
        /// 通讯节点
        /// </summary>
        public List<NetworkNode> Nodes { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public Type sendType { get; set; }

        /// <summary>
        /// CAN序号(RS485为485序号)
        /// </summary>
        public uint CanID { get; set; }

        /// <summary>
        /// 文件路径
        /// </summary>
        public string GARRAVEXFilePath { get; set; }

        /// <summary>
        /// 文件类型
        /// </summary>
        public FileTypes FileType { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 是否为辅助通道
        /// </summary>
        public bool IsAuxChl { get; set; }

        /// <summary>
        /// 是否为CANFD
        /// </summary>
        public byte CanFD { get; set; }

        /// <summary>
        /// 报文通道
        /// </summary>
        public sbyte MsgChl { get; set; }

        /// <summary>
        /// 通讯盒类型
        /// </summary>
        public byte CommBoxType { get; set; }

        /// <summary>
        /// 通讯参数(波特率)
        /// </summary>
        public string CommBaud { get; set; }

        /// <summary>
        /// RS485相邻报文间隔
        /// </summary>
        public uint AdjacentInterval { get; set; }

        /// <summary>
        /// 循环方式
        /// </summary>
        public CycleType CycleMode { get; set; }

        /// <summary>
        /// 整包发送方式
        /// </summary>
        public SendMode PackSend { get; set; }

        /// <summary>
        /// 整包发送次数
        /// </summary>
        public uint SendNum { get; set; }

        /// <summary>
        /// 整包发送间隔
        /// </summary>
        public uint Interval { get; set; }
        #endregion

        /// <summary>
        /// 信号前缀: CAN为C+CAN序号, RS485为R+485序号
        /// </summary>
        public string GetPrefix(string strPrefix = "")
        {
            // A non-empty prefix from the caller replaces the computed one.
            if (!string.IsNullOrEmpty(strPrefix))
            {
                return strPrefix;
            }
            // Only Rs485 and Rs485Bin (and their other names) get R. Example: CanID 2 on Rs485
            // gives "R2"; on Bin, W380 or MIX it gives "C2".
            if (sendType == Type.Rs485 || sendType == Type.Rs485Bin)
            {
                return string.Format("R{0}", CanID);
            }
            return string.Format("C{0}", CanID);
        }

        /// <summary>
        /// 控制工步提示: 每条报文的名称和下发数据
        /// </summary>
        public List<string> GetBmsCtrlStepTip()
        {
            List<string> list = new List<string>();
            try
            {
                string prefix = GetPrefix();
                foreach (GARRAVEXMessage msg in messages)
                {
                    // Each line is the prefix, two spaces, the message name, two spaces, then the
                    // localized data label with ":0x" and the hex of ListBinData.
                    list.Add(string.Format("{0}  {1}  {2}{3}", prefix, msg.Name, Resource.Resource.data + ":0x", GARRAVEXMessage.GetHexStr(msg.ListBinData)));
                }
                return list;
            }
            catch (Exception ex)
            {
                // Returns the lines built before the failure, so the list may be shorter than
                // messages.
                LogFile.LogErr(ex.ToString());
                return list;
            }
        }

        /// <summary>
        /// 读写权限在列表中的信号名
        /// </summary>
        public List<string> GetAllSignalName(List<ReadWrite> listEnum)
        {
            List<string> list = new List<string>();
            try
            {
                foreach (GARRAVEXMessage msg in messages)
                {
                    foreach (GARRAVEXSignal sig in msg.vSignals)
                    {
                        // Membership is tested once per signal. Duplicate signal names across
                        // messages all appear, in walk order.
                        if (listEnum.Contains(sig.ReadWrite))
                        {
                            list.Add(sig.strName);
                        }
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return list;
            }
        }

        /// <summary>
        /// 获取带前缀的信号字符串
        /// </summary>
        public List<string> GetPrefixSignalStr(List<ReadWrite> listEnum, string strPrefix = "")
        {
            List<string> list = new List<string>();
            try
            {
                // strPrefix, when not empty, overrides the C/R prefix. Example: CanID 0 on CAN
                // with signal Voltage gives "C0_Voltage".
                string prefix = GetPrefix(strPrefix);
                // GetAllSignalName catches its own errors, so a failure there shows up here only
                // as fewer names.
                foreach (string strName in GetAllSignalName(listEnum))
                {
                    list.Add(string.Format("{0}_{1}", prefix, strName));
                }
                return list;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return list;
            }
        }

        /// <summary>
        /// 可采样(可读)信号数
        /// </summary>
        public int GetReadCount()
        {
            // Uses the same two access kinds as IsRead, so it counts the signals Calc places.
            return GetAllSignalName(new List<ReadWrite>() { ReadWrite.Read_Only, ReadWrite.Read_Write }).Count;
        }

        /// <summary>
        /// 全部信号数
        /// </summary>
        public int GetAllCount()
        {
            // Counts every signal whatever its access. There is no catch, so a null messages or
            // vSignals list throws to the caller.
            int n = 0;
            foreach (GARRAVEXMessage msg in messages)
            {
                n += msg.vSignals.Count;
            }
            return n;
        }

        private static bool IsRead(GARRAVEXSignal sig)
        {
            return sig.ReadWrite == ReadWrite.Read_Only || sig.ReadWrite == ReadWrite.Read_Write;
        }

        /// <summary>
        /// 为可读信号分配全局变量、辅助ID、上传位置(每个辅助ID 0x46字节)
        /// </summary>
        public bool Calc(ref uint nGlobalVar, ref uint nAuxID, ref uint nUploadPos)
        {
            // The three counters are passed by ref, so calling Calc on several files in turn
            // continues one shared numbering. Non-readable signals keep their old GlobalVariable,
            // AuxID and DataPos.
            try
            {
                foreach (GARRAVEXMessage msg in messages)
                {
                    foreach (GARRAVEXSignal sig in msg.vSignals)
                    {
                        if (!IsRead(sig))
                        {
                            continue;
                        }
                        // Rounds the bit length up to whole bytes for lengths of at least 1: 1–8
                        // bits give 1 byte, 12 bits give (11 / 8) + 1 = 2.
                        uint nByteCount = (sig.GetLength() - 1) / 8 + 1;
                        // A signal is never split across aux IDs. Example: at position 68, a
                        // 4-byte signal would end at 72 > 0x46 (70), so it moves to the next aux
                        // ID at position 0, and the position then becomes 4. A signal ending
                        // exactly at 70 stays.
                        if ((nUploadPos + nByteCount) > 0x46)
                        {
                            nAuxID = nAuxID + 1;
                            nUploadPos = 0;
                        }
                        sig.GlobalVariable = nGlobalVar;
                        sig.AuxID = nAuxID;
                        sig.DataPos = nUploadPos;
                        nUploadPos += nByteCount;
                        // The global variable number grows by one per readable signal, whatever
                        // the signal's size.
                        nGlobalVar = nGlobalVar + 1;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                // Signals handled before the failure keep their new values, and the ref counters
                // show that partial progress.
                return false;
            }
        }

        /// <summary>
        /// 最后一个可读信号的辅助ID
        /// </summary>
        public uint GetEndAuxID()
        {
            try
            {
                // Scanning from the last message and last signal backwards, the first readable
                // signal found is the last one Calc placed. Calc must have run first for AuxID to
                // be meaningful.
                for (int i = messages.Count - 1; i >= 0; i--)
                {
                    List<GARRAVEXSignal> listSig = messages[i].vSignals;
                    for (int j = listSig.Count - 1; j >= 0; j--)
                    {
                        if (IsRead(listSig[j]))
                        {
                            return listSig[j].AuxID;
                        }
                    }
                }
                // With no readable signal the result is 0, the same value as a real aux ID 0.
                return 0;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// 只保留采样的可读信号(序号从0开始, 按可读信号的顺序)
        /// </summary>
        public void SetSamplingSignal(List<int> listSamplingIndex)
        {
            try
            {
                // nIndex counts readable signals across all messages without resetting, matching
                // Calc's order. Non-readable signals are always kept.
                int nIndex = 0;
                foreach (GARRAVEXMessage msg in messages)
                {
                    List<GARRAVEXSignal> listKeep = new List<GARRAVEXSignal>();
                    foreach (GARRAVEXSignal sig in msg.vSignals)
                    {
                        if (!IsRead(sig) || listSamplingIndex.Contains(nIndex))
                        {
                            listKeep.Add(sig);
                        }
                        // The index grows after the test, so the first readable signal is index 0.
                        // Example: for signals R, W, R and indices {1}, W and the second R are
                        // kept.
                        if (IsRead(sig))
                        {
                            nIndex++;
                        }
                    }
                    // Each message gets a new list. An exception part-way leaves earlier messages
                    // filtered and later ones unchanged.
                    msg.vSignals = listKeep;
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 【指定前缀】获得信号的自定义变量，并添加至其相关的自定义变量组中
        /// </summary>
        public void SetCustomVarGroupsSigStr(Grouping cusVarGroup, string strLastPrefix = "")
        {
            try
            {
                // The prefix always comes from this file's own type and CanID, with no override,
                // so it can be compared with strLastPrefix.
                string prefix = GetPrefix();
                foreach (GARRAVEXMessage msg in messages)
                {
                    foreach (GARRAVEXSignal sig in msg.vSignals)
                    {
                        if (!IsRead(sig) || sig.ListCustomVar == null)
                        {
                            continue;
                        }
                        foreach (string e in sig.ListCustomVar)
                        {
                            // Looks up the group by exact name and takes the first match. Names
                            // not in the group are skipped.
                            CustomVar cusv = cusVarGroup.ListCusGroup.Find(p => p.Name.Equals(e));
                            if (cusv == null)
                            {
                                continue;
                            }
                            string strNewSin = sig.GetIfStr(prefix);
                            // Adds the signal string only once, so repeated calls do not duplicate
                            // it.
                            if (!cusv.ListSignalStr.Contains(strNewSin))
                            {
                                cusv.ListSignalStr.Add(strNewSin);
                            }
                            // When the prefix changed (for example CanID went from 1 to 2, so
                            // strLastPrefix is "C1"), the string built with the old prefix is
                            // removed so the group keeps only the new one. Skipping equal prefixes
                            // avoids removing the entry just added.
                            if (!String.IsNullOrWhiteSpace(strLastPrefix) && strLastPrefix != prefix)
                            {
                                cusv.ListSignalStr.Remove(sig.GetIfStr(strLastPrefix));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        private bool IsRs485()
        {
            return sendType == Type.Rs485 || sendType == Type.Rs485Bin;
        }

        /// <summary>
        /// 按总线映射换算CAN序号(RS485序号)
        /// </summary>
        public uint GetIdFromBusIndexMap(Dictionary<Type, List<uint>> dicBusIndexMap, List<byte> listCanBusIndexMap, List<byte> listRs485BusIndexMap)
        {
            try
            {
                // RS485 files look up the Rs485 key even when their type is Rs485Bin. Every other
                // type, including Bin, W380 and MIX, uses the Garravex key.
                Type t = IsRs485() ? Type.Rs485 : Type.Garravex;
                List<byte> listMap = IsRs485() ? listRs485BusIndexMap : listCanBusIndexMap;
                if (!dicBusIndexMap.ContainsKey(t))
                {
                    return CanID;
                }
                // CanID's position in the dictionary list selects the byte at the same index.
                // Example: dic[Garravex] = [3, 5], listCan = [0, 1], CanID 5 gives index 1, so 1.
                // Any miss returns CanID unchanged.
                int nPos = dicBusIndexMap[t].IndexOf(CanID);
                if (nPos == -1 || listMap.Count <= nPos)
                {
                    return CanID;
                }
                return listMap[nPos];
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return CanID;
            }
        }

        /// <summary>
        /// 按总线映射换算报文通道
        /// </summary>
        public sbyte GetMsgChlIdFromBusIndexMap(Dictionary<Type, List<uint>> dicBusIndexMap, List<byte> listMsgChlBusIndexMap)
        {
            try
            {
                // RS485 files have no message-channel mapping, so MsgChl is returned unchanged.
                if (IsRs485() || !dicBusIndexMap.ContainsKey(Type.Garravex))
                {
                    return MsgChl;
                }
                // The index comes from the CAN key list, so listMsgChlBusIndexMap must line up by
                // position with dicBusIndexMap[Garravex].
                int nPos = dicBusIndexMap[Type.Garravex].IndexOf(CanID);
                if (nPos == -1 || listMsgChlBusIndexMap == null || listMsgChlBusIndexMap.Count <= nPos)
                {
                    return MsgChl;
                }
                // In the default unchecked context, a map byte above 127 wraps, e.g. 200 becomes
                // -56.
                return (sbyte)listMsgChlBusIndexMap[nPos];
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return MsgChl;
            }
        }

        /// <summary>
        /// 报文与信号的界面显示
        /// </summary>
        public GarravexViewInfo GetGarravexShowInfo(GARRAVEXMessage msg, GARRAVEXSignal sig)
        {
            // Builds new view objects and lets the given message and signal fill them. Nothing is
            // read from this instance.
            GarravexViewInfo info = new GarravexViewInfo();
            info.MsgView = new MessaegView();
            info.SigView = new SignalView();
            msg.SetMessaegView(info.MsgView);
            sig.SetSignalView(info.SigView);
            return info;
        }

        #region 静态方法
        /// <summary>
        /// 转义字符的输入文字
        /// </summary>
        public static string EscapeCharStr(EscapeCharType t)
        {
            // Returns the two characters typed for each code, e.g. LF gives backslash-n and Space
            // gives backslash-s. Unknown values give an empty string.
            switch (t)
            {
                case EscapeCharType.NUL: return "\\0";
                case EscapeCharType.BEL: return "\\a";
                case EscapeCharType.BS: return "\\b";
                case EscapeCharType.HT: return "\\t";
                case EscapeCharType.LF: return "\\n";
                case EscapeCharType.VT: return "\\v";
                case EscapeCharType.FF: return "\\f";
                case EscapeCharType.CR: return "\\r";
                case EscapeCharType.Space: return "\\s";
                case EscapeCharType.Backslash: return "\\\\";
                default: return string.Empty;
            }
        }

        public static string SignalDataTypeStr(SignalDataType t)
        {
            return BmsEnum.Text((BmsEnum.DataTypes)t);
        }

        public static SignalDataType StrToSignalDataType(string str)
        {
            // The text is looked up by BmsEnum.GetDataTypes and the result is cast back unchanged.
            return (SignalDataType)BmsEnum.GetDataTypes(str);
        }

        public static string CtrlSignalTypeStr(CtrlSignalType t)
        {
            // Any value without a case, such as DtcFresh, shows its member name.
            switch (t)
            {
                case CtrlSignalType.General:
                    return Resource.Resource.GeneralSignal;
                case CtrlSignalType.Control:
                    return Resource.Resource.ControlSignal;
                case CtrlSignalType.Multiplexed:
                    return Resource.Resource.MultiplexedSignal;
                default:
                    return t.ToString();
            }
        }

        private static UInt64 Mask(int nBitLen)
        {
            // Lengths 1–63 set that many low bits, e.g. 12 gives 0xFFF. Zero, negative and 64+
            // keep all bits. This also matters because C# uses only the low 6 bits of a ulong
            // shift count, so 1UL << 64 would give 1 and a mask of 0.
            if (nBitLen <= 0 || nBitLen >= 64)
            {
                return UInt64.MaxValue;
            }
            return (1UL << nBitLen) - 1;
        }

        /// <summary>
        /// 由物理值得到原始值: (物理值-偏移)/因子, 负数取补码
        /// </summary>
        public static UInt64 GetRawValue(double dValue, double dFactor, double dOffset, int iLength)
        {
            if (dFactor == 0)
            {
                // A zero factor is treated as 1 so the division below cannot give an infinite
                // quotient.
                dFactor = 1;
            }
            // Math.Round rounds halves to even (2.5 gives 2). Example: value 3.7, offset -40,
            // factor 0.1 gives 43.7 / 0.1, which rounds to 437.
            long nRaw = (long)Math.Round((dValue - dOffset) / dFactor);
            // The long-to-ulong cast keeps two's-complement bits, and the mask keeps the low
            // iLength bits. Example: -1 with length 8 gives 0xFF.
            return (UInt64)nRaw & Mask(iLength);
        }

        /// <summary>
        /// 从辅助数据中取原始值(小端, 起始字节nStartByte, 长度nBitLen位)
        /// </summary>
        public static UInt64 GetRawValue(List<byte> listData, int nStartByte, int nBitLen)
        {
            // Masking again clears any bits above nBitLen left by the extraction.
            return GarravexEnum.GetValueFromAuxData(listData, nStartByte, nBitLen) & Mask(nBitLen);
        }

        /// <summary>
        /// 由原始值得到物理值: 原始值*因子+偏移, DataFormat 6/7 为float/double, 有符号时按长度取补码
        /// </summary>
        public static double GetValue(UInt64 nRawValue, double dFactor, double dOffset, bool IsSigned, int iLength, out string strValue, byte DataType, byte DataFormat)
        {
            // strValue stays empty if the conversion throws.
            strValue = string.Empty;
            try
            {
                double dRaw;
                if (DataFormat == (byte)BitRegister.FormatType.Type_float)
                {
                    // GetBytes and ToSingle use the host byte order, so on little-endian hosts the
                    // low 32 bits of the raw value are read as a float. The double branch reads
                    // all 64 bits.
                    dRaw = BitConverter.ToSingle(BitConverter.GetBytes(nRawValue), 0);
                }
                else if (DataFormat == (byte)BitRegister.FormatType.Type_double)
                {
                    dRaw = BitConverter.ToDouble(BitConverter.GetBytes(nRawValue), 0);
                }
                else if (IsSigned && iLength > 0 && iLength < 64 && ((nRawValue >> (iLength - 1)) & 1) == 1)
                {
                    // Sign-extends from the top bit of the length. Example: length 8, raw 0xFF has
                    // bit 7 set, OR with ~0xFF gives all ones, so -1.
                    dRaw = (long)(nRawValue | ~Mask(iLength));
                }
                else if (IsSigned)
                {
                    // Reached when the sign bit is clear or the length is 0 or 64+. A 64-bit
                    // 0xFFFFFFFFFFFFFFFF becomes -1 here.
                    dRaw = (long)nRawValue;
                }
                else
                {
                    dRaw = nRawValue;
                }
                // Example: raw -1, factor 0.5, offset 10 gives 9.5. The text uses the current
                // culture's number format.
                double dValue = dRaw * dFactor + dOffset;
                strValue = dValue.ToString();
                return dValue;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// 由原始值得到物理值(SMBUS位寄存器, nFormat为BitRegister.FormatType)
        /// </summary>
        public static double GetValue(UInt64 nRawValue, uint nFormat, int nLength, double dFactor, double dOffset)
        {
            string strValue;
            BitRegister.FormatType t = (BitRegister.FormatType)nFormat;
            // Only int8, int16, int32 and Special_Long are decoded as signed. Every other format
            // is read as unsigned.
            bool bSigned = t == BitRegister.FormatType.Type_int8 || t == BitRegister.FormatType.Type_int16
                || t == BitRegister.FormatType.Type_int32 || t == BitRegister.FormatType.Special_Long;
            byte nDataFormat = (byte)nFormat;
            // Formats that BitRegister.IsFloat or IsDouble accept are replaced by Type_float or
            // Type_double, so the general GetValue decodes their bits as IEEE values. Other
            // formats pass through unchanged.
            if (BitRegister.IsFloat(t))
            {
                nDataFormat = (byte)BitRegister.FormatType.Type_float;
            }
            else if (BitRegister.IsDouble(t))
            {
                nDataFormat = (byte)BitRegister.FormatType.Type_double;
            }
            // DataType is passed as 0 and the string result is thrown away.
            return GetValue(nRawValue, dFactor, dOffset, bSigned, nLength, out strValue, 0, nDataFormat);
        }

        public static double GetValue(UInt64 nRawValue, int nFormat, int nLength, double dFactor, double dOffset)
        {
            // Forwards after casting to uint, so a negative format number becomes a large uint.
            return GetValue(nRawValue, (uint)nFormat, nLength, dFactor, dOffset);
        }
        #endregion
    }
}
