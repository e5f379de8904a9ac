/*
 * Loads and saves DBC text, mapping it to and from a GARRAVEX object with its nodes, messages and
 * signals. On load, SplitStatements cuts the text into statements; CM_, BA_ and VAL_ statements
 * that span lines are joined. Each statement is then sent by keyword to a regex-based parser. BO_
 * and SG_ lines build messages in order, while comment, attribute and value-table statements find
 * their message by the ID as written in the file, extended-frame bit included. SetMultiplexor runs
 * last to fill in multiplexor links that no attribute supplied. WriteFile writes everything back
 * out in the same keyword order, with every number formatted in the invariant culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using static Common.GARRAVEX;

namespace Common
{
    /// <summary>
    /// DBC文件的读写: 节点(BU_)、报文(BO_)、信号(SG_)、注释(CM_)、自定义属性(BA_DEF_/BA_)、值表(VAL_)
    /// </summary>
    public class DBCitem
    {
        /// <summary>
        /// Factor, offset, min and max use '.' as the decimal separator whatever the system locale,
        /// both when read and when written.
        /// </summary>
        private static readonly CultureInfo _ci = CultureInfo.InvariantCulture;

        /// <summary>
        /// 扩展帧ID在DBC文件中置位的最高位
        /// </summary>
        private const uint EXTEND_FLAG = 0x80000000;

        /// <summary>
        /// Groups: 1 raw ID, 2 name, 3 size in bytes, 4 transmitter. For example, "BO_ 100 Msg: 8
        /// Node" gives ID 100, name Msg, size 8 and transmitter Node.
        /// </summary>
        private static readonly Regex _regBO = new Regex(@"^BO_\s+(\d+)\s+(\w+)\s*:\s*(\d+)\s+(\w+)");
        /// <summary>
        /// Groups: 1 name, 2 multiplexor mark (M, mN or mNM), 3 start bit, 4 length, 5 byte order,
        /// 6 sign, 7 and 8 factor and offset, 9 and 10 min and max, 11 unit, 12 receivers. The
        /// statement is trimmed before matching, so its leading space does not matter. For example:
        /// SG_ Volt : 0|16@1+ (0.1,0) [0|6553.5] "V" Node.
        /// </summary>
        private static readonly Regex _regSG = new Regex(@"^SG_\s+(\w+)\s*(M|m\d+M?)?\s*:\s*(\d+)\|(\d+)@([01])([+-])\s*\(\s*([^,]+),\s*([^)]+)\)\s*\[\s*([^|]+)\|([^\]]+)\]\s*""([^""]*)""\s*(.*)$");

        /// <summary>
        /// 文件类型(按扩展名)
        /// </summary>
        public static FileTypes GetFileTypes(string strPath)
        {
            // Only a .arxml extension, in any letter case, gives Arxml. Any other extension, or
            // none at all, gives Garravex.
            if (Path.GetExtension(strPath).Equals(".arxml", StringComparison.OrdinalIgnoreCase))
            {
                return FileTypes.Arxml;
            }
            return FileTypes.Garravex;
        }

        /// <summary>
        /// 自定义属性在DBC文件中的名称
        /// </summary>
        public static string CustomAttrEnumToString(CustomAttr t)
        {
            // Period is stored under the name GenMsgCycleTime and every other member under its
            // enum name. GetCustomAttr reverses this, so renaming a member changes which name is
            // read from and written to files.
            if (t == CustomAttr.Period)
            {
                return "GenMsgCycleTime";
            }
            return t.ToString();
        }

        /// <summary>
        /// VFrameFormat属性的枚举文字, 未定义的值为reserved
        /// </summary>
        public static string FrameFormatTypesToString(FrameFormatTypes t)
        {
            if (!System.Enum.IsDefined(typeof(FrameFormatTypes), t))
            {
                return "reserved";
            }
            return t.ToString();
        }

        /// <summary>
        /// 读取DBC文件
        /// </summary>
        public bool LoadGARRAVEX(string strPath, ref GARRAVEX garravex)
        {
            try
            {
                // A null argument gets a new object, which is handed back through ref. Messages
                // and nodes are replaced, but file-level values such as CanID keep their old
                // values unless a BA_ statement sets them.
                if (garravex == null)
                {
                    garravex = new GARRAVEX();
                }
                garravex.GARRAVEXFilePath = strPath;
                garravex.FileType = GetFileTypes(strPath);
                garravex.messages = new List<GARRAVEXMessage>();
                garravex.Nodes = new List<NetworkNode>();
                // The key is the ID as written, extended bit included, because CM_, BA_ and VAL_
                // statements refer to messages that way.
                Dictionary<uint, GARRAVEXMessage> dicMsg = new Dictionary<uint, GARRAVEXMessage>();
                // msg is the message that following SG_ lines attach to. Any other non-empty
                // statement clears it, so a stray SG_ is ignored.
                GARRAVEXMessage msg = null;
                foreach (string item in SplitStatements(File.ReadAllText(strPath, Encoding.Default)))
                {
                    string str = item.Trim();
                    if (str.StartsWith("BU_"))
                    {
                        // For example, "BU_: A B" adds nodes A and B. The colon is trimmed only
                        // when it comes directly after the keyword.
                        foreach (string strNode in str.Substring(3).TrimStart(':').Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            garravex.Nodes.Add(new NetworkNode(strNode));
                        }
                    }
                    else if (str.StartsWith("BO_ "))
                    {
                        Match m = _regBO.Match(str);
                        // Clearing msg stops the signals of an unreadable BO_ from being added to
                        // the previous message.
                        if (!m.Success)
                        {
                            msg = null;
                            continue;
                        }
                        uint nID = uint.Parse(m.Groups[1].Value);
                        msg = new GARRAVEXMessage();
                        // The top bit marks an extended frame. For example, 0x80000123 becomes
                        // nMessage_Id 0x123 with nFrame 1.
                        msg.nMessage_Id = nID & ~EXTEND_FLAG;
                        msg.nFrame = (byte)((nID & EXTEND_FLAG) != 0 ? 1 : 0);
                        msg.Name = m.Groups[2].Value;
                        // A size over 255, like any other parse failure in this loop, throws into
                        // the catch below and fails the whole load.
                        msg.bSize = byte.Parse(m.Groups[3].Value);
                        msg.Transmitter = m.Groups[4].Value;
                        garravex.messages.Add(msg);
                        // If two messages share an ID, both are kept in the list, but lookups find
                        // the later one.
                        dicMsg[nID] = msg;
                    }
                    else if (str.StartsWith("SG_ ") && msg != null)
                    {
                        GARRAVEXSignal sig = ParseSignal(str);
                        if (sig != null)
                        {
                            msg.vSignals.Add(sig);
                        }
                    }
                    else if (str.StartsWith("CM_ "))
                    {
                        msg = null;
                        ParseComment(str, dicMsg);
                    }
                    else if (str.StartsWith("BA_ "))
                    {
                        msg = null;
                        ParseAttribute(str, garravex, dicMsg);
                    }
                    else if (str.StartsWith("VAL_ "))
                    {
                        msg = null;
                        ParseValueTable(str, dicMsg);
                    }
                    else if (str.Length > 0 && !str.StartsWith("SG_"))
                    {
                        msg = null;
                    }
                }
                // Runs after all statements so that explicit MultiplexorValue attributes, which
                // follow the signals, win over the derived value.
                SetMultiplexor(garravex);
                return true;
            }
            catch (Exception ex)
            {
                // The object may already be partly filled when false is returned.
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 写DBC文件
        /// </summary>
        public bool WriteFile(string strPath, GARRAVEX garravex)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // Statements come in the order VERSION, NS_, BS_, BU_, then messages, comments,
                // attributes and value tables, which is the order the loader expects for lookups
                // by ID.
                sb.AppendLine("VERSION \"\"");
                sb.AppendLine();
                sb.AppendLine("NS_ :");
                sb.AppendLine();
                sb.AppendLine("BS_:");
                sb.AppendLine();
                sb.AppendLine("BU_: " + string.Join(" ", garravex.Nodes.Select(p => p.Name)));
                sb.AppendLine();
                foreach (GARRAVEXMessage msg in garravex.messages)
                {
                    // An empty or whitespace-only transmitter is written as DefVector.
                    sb.AppendLine(string.Format(_ci, "BO_ {0} {1}: {2} {3}", MsgID(msg), msg.Name, msg.bSize, string.IsNullOrWhiteSpace(msg.Transmitter) ? DefVector : msg.Transmitter));
                    foreach (GARRAVEXSignal sig in msg.vSignals)
                    {
                        string strMux = string.Empty;
                        // Control signals get " M". A multiplexed signal gets " m" plus the first
                        // value in DicMultiplexorValue, so {Mux:"3"} writes " m3". Every other
                        // control type gets no mark.
                        if (sig.CtrlType == CtrlSignalType.Control)
                        {
                            strMux = " M";
                        }
                        else if (sig.CtrlType == CtrlSignalType.Multiplexed && sig.DicMultiplexorValue != null && sig.DicMultiplexorValue.Count > 0)
                        {
                            strMux = " m" + sig.DicMultiplexorValue.First().Value;
                        }
                        // An empty or null receiver list is written as DefVector so the line still
                        // has a receiver field.
                        List<string> listReceiver = sig.Receiver == null || sig.Receiver.Count == 0 ? new List<string>() { DefVector } : sig.Receiver;
                        // Order 1 writes @1 and any other value writes @0. The "R" format keeps
                        // enough digits for the double to read back unchanged.
                        sb.AppendLine(string.Format(_ci, " SG_ {0}{1} : {2}|{3}@{4}{5} ({6},{7}) [{8}|{9}] \"{10}\" {11}",
                            sig.strName, strMux, sig.iStartBit, sig.iLength, sig.Order == 1 ? 1 : 0, sig.IsSigned ? "-" : "+",
                            sig.dFactor.ToString("R", _ci), sig.dOffset.ToString("R", _ci), sig.dMininum.ToString("R", _ci), sig.dMaxinum.ToString("R", _ci),
                            sig.Unit, string.Join(",", listReceiver)));
                    }
                    sb.AppendLine();
                }
                // Comments follow all messages, so every ID they refer to has already appeared.
                foreach (GARRAVEXMessage msg in garravex.messages)
                {
                    if (!string.IsNullOrEmpty(msg.MsgComment))
                    {
                        sb.AppendLine(string.Format("CM_ BO_ {0} \"{1}\";", MsgID(msg), Escape(msg.MsgComment)));
                    }
                    foreach (GARRAVEXSignal sig in msg.vSignals.Where(p => !string.IsNullOrEmpty(p.strComment)))
                    {
                        sb.AppendLine(string.Format("CM_ SG_ {0} {1} \"{2}\";", MsgID(msg), sig.strName, Escape(sig.strComment)));
                    }
                }
                WriteAttributes(sb, garravex);
                foreach (GARRAVEXMessage msg in garravex.messages)
                {
                    // Only signals with at least one table entry get a VAL_ line.
                    foreach (GARRAVEXSignal sig in msg.vSignals.Where(p => p.ValueTab != null && p.ValueTab.DicTable.Count > 0))
                    {
                        sb.AppendLine(string.Format("VAL_ {0} {1} {2} ;", MsgID(msg), sig.strName,
                            string.Join(" ", sig.ValueTab.DicTable.Select(p => string.Format("{0} \"{1}\"", p.Key, Escape(p.Value))))));
                    }
                }
                // Overwrites any existing file.
                File.WriteAllText(strPath, sb.ToString(), Encoding.Default);
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        private static uint MsgID(GARRAVEXMessage msg)
        {
            // The inverse of the load split. nMessage_Id 0x123 with nFrame 1 is written as
            // 0x80000123; only bit 0 of nFrame is checked.
            return (msg.nFrame & 1) == 1 ? (msg.nMessage_Id | EXTEND_FLAG) : msg.nMessage_Id;
        }

        private static string Escape(string str)
        {
            // Backslashes are doubled before quotes are escaped, so the backslash added in front
            // of a quote is not doubled again. For example, say "hi" becomes say \"hi\".
            return str.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        private static string Unescape(string str)
        {
            // Drops the backslash before any character, undoing Escape: \\ becomes \ and \"
            // becomes ".
            return Regex.Replace(str, @"\\(.)", "$1");
        }

        /// <summary>
        /// 按行切分, 以;结尾的语句(如跨行的注释)合为一条
        /// </summary>
        private static List<string> SplitStatements(string strText)
        {
            // A line break outside quotes ends a statement, unless the statement starts with CM_,
            // BA_ or VAL_ (BA_DEF_ included) and does not yet end with ';'. In that case the break
            // becomes a space and the statement continues. Line breaks inside quotes stay in the
            // text. With CRLF, the \n after a closed statement produces an empty statement, which
            // the loader ignores.
            List<string> list = new List<string>();
            StringBuilder sb = new StringBuilder();
            bool bQuoted = false;
            for (int i = 0; i < strText.Length; i++)
            {
                char c = strText[i];
                // An escaped character inside quotes is copied as is, so \" does not end the
                // quoted text.
                if (c == '\\' && bQuoted && i + 1 < strText.Length)
                {
                    sb.Append(c).Append(strText[++i]);
                    continue;
                }
                if (c == '"')
                {
                    bQuoted = !bQuoted;
                }
                if (!bQuoted && (c == '\n' || c == '\r'))
                {
                    string strLine = sb.ToString();
                    string strTrim = strLine.Trim();
                    bool bOpen = (strTrim.StartsWith("CM_") || strTrim.StartsWith("BA_") || strTrim.StartsWith("VAL_")) && !strTrim.EndsWith(";");
                    if (!bOpen)
                    {
                        list.Add(strLine);
                        sb.Clear();
                    }
                    else
                    {
                        sb.Append(' ');
                    }
                    continue;
                }
                sb.Append(c);
            }
            // The text after the last line break is always added, even when it is empty.
            list.Add(sb.ToString());
            return list;
        }

        private static GARRAVEXSignal ParseSignal(string str)
        {
            Match m = _regSG.Match(str);
            // The caller treats null as "skip this signal", so one bad line does not stop the
            // load.
            if (!m.Success)
            {
                LogFile.LogErr("DBC信号格式错误:" + str);
                return null;
            }
            GARRAVEXSignal sig = new GARRAVEXSignal();
            sig.strName = m.Groups[1].Value;
            string strMux = m.Groups[2].Value;
            // "M" marks the multiplexor signal and "m2" a signal shown when the multiplexor is 2.
            // "m2M" keeps only the value 2 and is treated as multiplexed.
            if (strMux.Equals("M"))
            {
                sig.MultiplexerType = "M";
                sig.CtrlType = CtrlSignalType.Control;
            }
            else if (strMux.StartsWith("m"))
            {
                sig.MultiplexerType = "m";
                sig.MultiplexerValue = strMux.Substring(1).TrimEnd('M');
                sig.CtrlType = CtrlSignalType.Multiplexed;
            }
            sig.iStartBit = uint.Parse(m.Groups[3].Value);
            sig.iLength = uint.Parse(m.Groups[4].Value);
            // "1" means Intel and "0" Motorola. Later BA_ EndianType and ValType attributes can
            // override both values derived here.
            sig.Order = byte.Parse(m.Groups[5].Value);
            sig.EndianType = sig.Order == 1 ? BmsEnum.EndianTypes.Intel : BmsEnum.EndianTypes.Motorola;
            sig.IsSigned = m.Groups[6].Value.Equals("-");
            sig.ValueType = sig.IsSigned ? BmsEnum.ValueTypes.Signed : BmsEnum.ValueTypes.Unsigned;
            // Numbers are parsed in the invariant culture. A value that is not a number throws and
            // fails the whole load.
            sig.dFactor = double.Parse(m.Groups[7].Value.Trim(), _ci);
            sig.dOffset = double.Parse(m.Groups[8].Value.Trim(), _ci);
            sig.dMininum = double.Parse(m.Groups[9].Value.Trim(), _ci);
            sig.dMaxinum = double.Parse(m.Groups[10].Value.Trim(), _ci);
            sig.Unit = m.Groups[11].Value;
            sig.Receiver = m.Groups[12].Value.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            return sig;
        }

        /// <summary>
        /// 被复用信号的开关值记在同一报文的多路器开关信号名下
        /// </summary>
        private static void SetMultiplexor(GARRAVEX garravex)
        {
            foreach (GARRAVEXMessage msg in garravex.messages)
            {
                // Only the first Control signal in a message is used. Messages with none are
                // skipped.
                GARRAVEXSignal sigCtrl = msg.vSignals.Find(p => p.CtrlType == CtrlSignalType.Control);
                if (sigCtrl == null)
                {
                    continue;
                }
                foreach (GARRAVEXSignal sig in msg.vSignals.Where(p => p.CtrlType == CtrlSignalType.Multiplexed && p.DicMultiplexorValue.Count == 0))
                {
                    // For example, with control signal Mux and a signal marked m3,
                    // DicMultiplexorValue["Mux"] becomes "3".
                    sig.DicMultiplexorValue[sigCtrl.strName] = sig.MultiplexerValue;
                }
            }
        }

        private static GARRAVEXSignal FindSignal(Dictionary<uint, GARRAVEXMessage> dicMsg, string strID, string strName)
        {
            uint nID;
            // Returns null for an ID that is not a number, for an unknown message, or when no
            // signal has exactly that name (the match is case-sensitive).
            if (!uint.TryParse(strID, out nID) || !dicMsg.ContainsKey(nID))
            {
                return null;
            }
            return dicMsg[nID].vSignals.Find(p => p.strName.Equals(strName));
        }

        private static void ParseComment(string str, Dictionary<uint, GARRAVEXMessage> dicMsg)
        {
            // Matches BO_ or SG_, the ID, an optional signal name, and quoted text that may
            // contain escaped characters. Singleline lets the escape pattern match a line break as
            // well. Comments for other object types, and for unknown IDs, are ignored.
            Match m = Regex.Match(str, @"^CM_\s+(BO_|SG_)\s+(\d+)\s+(?:(\w+)\s+)?""((?:[^""\\]|\\.)*)""\s*;", RegexOptions.Singleline);
            if (!m.Success)
            {
                return;
            }
            string strText = Unescape(m.Groups[4].Value);
            uint nID = uint.Parse(m.Groups[2].Value);
            if (m.Groups[1].Value.Equals("BO_") && dicMsg.ContainsKey(nID))
            {
                dicMsg[nID].MsgComment = strText;
            }
            else if (m.Groups[1].Value.Equals("SG_"))
            {
                GARRAVEXSignal sig = FindSignal(dicMsg, m.Groups[2].Value, m.Groups[3].Value);
                if (sig != null)
                {
                    sig.strComment = strText;
                }
            }
        }

        private static CustomAttr GetCustomAttr(string strName)
        {
            foreach (CustomAttr t in System.Enum.GetValues(typeof(CustomAttr)))
            {
                if (CustomAttrEnumToString(t).Equals(strName))
                {
                    return t;
                }
            }
            // Undefined matches no case in ParseAttribute's switches, so unknown attributes are
            // ignored.
            return CustomAttr.Undefined;
        }

        private static void ParseAttribute(string str, GARRAVEX garravex, Dictionary<uint, GARRAVEXMessage> dicMsg)
        {
            // Groups: 1 name, 2 object kind, 3 ID, 4 signal name, 5 value. For example, BA_
            // "GenMsgCycleTime" BO_ 100 10; sets Interval 10 on message 100.
            Match m = Regex.Match(str, @"^BA_\s+""(\w+)""\s+(?:(BO_|SG_|BU_|EV_)\s+(\S+)\s+(?:(\w+)\s+)?)?(""(?:[^""\\]|\\.)*""|[^;\s]+)\s*;", RegexOptions.Singleline);
            if (!m.Success)
            {
                return;
            }
            CustomAttr t = GetCustomAttr(m.Groups[1].Value);
            string strValue = m.Groups[5].Value;
            if (strValue.StartsWith("\""))
            {
                strValue = Unescape(strValue.Substring(1, strValue.Length - 2));
            }
            long nValue;
            // If parsing fails, nValue is 0, so a non-numeric value becomes 0 for numeric
            // attributes, while Baud keeps the text.
            long.TryParse(strValue, NumberStyles.Integer, _ci, out nValue);
            string strObj = m.Groups[2].Value;
            if (string.IsNullOrEmpty(strObj))
            {
                switch (t)
                {
                    case CustomAttr.CanID: garravex.CanID = (uint)nValue; break;
                    // The narrowing casts are unchecked. For example, a CanFD value of 300 is
                    // stored as 44.
                    case CustomAttr.CanFD: garravex.CanFD = (byte)nValue; break;
                    case CustomAttr.CommBoxType: garravex.CommBoxType = (byte)nValue; break;
                    case CustomAttr.MsgChl: garravex.MsgChl = (sbyte)nValue; break;
                    case CustomAttr.Baud: garravex.CommBaud = strValue; break;
                    case CustomAttr.AuxChl: garravex.IsAuxChl = nValue != 0; break;
                }
            }
            else if (strObj.Equals("BO_"))
            {
                uint nID;
                // Period is the only message attribute that is read.
                if (t == CustomAttr.Period && uint.TryParse(m.Groups[3].Value, out nID) && dicMsg.ContainsKey(nID))
                {
                    dicMsg[nID].Interval = (uint)nValue;
                }
            }
            else if (strObj.Equals("SG_"))
            {
                GARRAVEXSignal sig = FindSignal(dicMsg, m.Groups[3].Value, m.Groups[4].Value);
                if (sig == null)
                {
                    return;
                }
                switch (t)
                {
                    case CustomAttr.Access: sig.ReadWrite = (ReadWrite)nValue; break;
                    case CustomAttr.StepLen: sig.StepLength = (int)nValue; break;
                    case CustomAttr.CycleTime: sig.CycleTime = (uint)nValue; break;
                    case CustomAttr.DataType: sig.DataType = (byte)nValue; break;
                    case CustomAttr.ValType: sig.ValueType = (BmsEnum.ValueTypes)nValue; break;
                    case CustomAttr.EndianType: sig.EndianType = (BmsEnum.EndianTypes)nValue; break;
                    case CustomAttr.SigCtrlType: sig.CtrlType = (CtrlSignalType)nValue; break;
                    case CustomAttr.CustomVar:
                        sig.ListCustomVar = strValue.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                        break;
                    case CustomAttr.MultiplexorValue:
                        // Replaces entries from any earlier attribute. The dictionary is then no
                        // longer empty, so SetMultiplexor leaves it alone.
                        sig.DicMultiplexorValue.Clear();
                        sig.SetMultiplexorValue(strValue);
                        break;
                }
            }
        }

        private static void ParseValueTable(string str, Dictionary<uint, GARRAVEXMessage> dicMsg)
        {
            // The greedy .* runs to the last ';'. Pairs of an integer and quoted text are then
            // taken from it. For example, VAL_ 100 State 0 "Off" 1 "On" ; gives {0:"Off", 1:"On"}.
            Match m = Regex.Match(str, @"^VAL_\s+(\d+)\s+(\w+)\s+(.*);", RegexOptions.Singleline);
            if (!m.Success)
            {
                return;
            }
            GARRAVEXSignal sig = FindSignal(dicMsg, m.Groups[1].Value, m.Groups[2].Value);
            if (sig == null)
            {
                return;
            }
            // Any earlier table is replaced. A duplicate key within one statement keeps its last
            // text.
            sig.ValueTab = new ValueTable();
            foreach (Match item in Regex.Matches(m.Groups[3].Value, @"(-?\d+)\s+""((?:[^""\\]|\\.)*)"""))
            {
                sig.ValueTab.DicTable[int.Parse(item.Groups[1].Value)] = Unescape(item.Groups[2].Value);
            }
        }

        /// <summary>
        /// 写自定义属性: 文件属性、报文周期、信号属性(与缺省值不同时)
        /// </summary>
        private static void WriteAttributes(StringBuilder sb, GARRAVEX garravex)
        {
            // Definitions and file-level values are always written. Period is written only when it
            // is not zero. Signal attributes are written only when they differ from a default
            // GARRAVEXSignal or from what the SG_ line already implies.
            List<CustomAttr> listNet = new List<CustomAttr>() { CustomAttr.CanID, CustomAttr.CanFD, CustomAttr.CommBoxType, CustomAttr.MsgChl, CustomAttr.AuxChl };
            List<CustomAttr> listSig = new List<CustomAttr>() { CustomAttr.Access, CustomAttr.StepLen, CustomAttr.CycleTime, CustomAttr.DataType, CustomAttr.ValType, CustomAttr.EndianType, CustomAttr.SigCtrlType };
            foreach (CustomAttr t in listNet)
            {
                // The ranges are -128 to 255 for MsgChl, 0 to uint.MaxValue for CanID, and 0 to
                // 255 for the others.
                sb.AppendLine(string.Format("BA_DEF_  \"{0}\" INT {1} {2};", CustomAttrEnumToString(t), t == CustomAttr.MsgChl ? sbyte.MinValue : 0, t == CustomAttr.CanID ? uint.MaxValue : 255));
            }
            sb.AppendLine(string.Format("BA_DEF_  \"{0}\" STRING ;", CustomAttrEnumToString(CustomAttr.Baud)));
            sb.AppendLine(string.Format("BA_DEF_ BO_  \"{0}\" INT 0 {1};", CustomAttrEnumToString(CustomAttr.Period), int.MaxValue));
            foreach (CustomAttr t in listSig)
            {
                sb.AppendLine(string.Format("BA_DEF_ SG_  \"{0}\" INT {1} {2};", CustomAttrEnumToString(t), int.MinValue, int.MaxValue));
            }
            sb.AppendLine(string.Format("BA_DEF_ SG_  \"{0}\" STRING ;", CustomAttrEnumToString(CustomAttr.CustomVar)));
            sb.AppendLine(string.Format("BA_DEF_ SG_  \"{0}\" STRING ;", CustomAttrEnumToString(CustomAttr.MultiplexorValue)));

            sb.AppendLine(string.Format("BA_ \"{0}\" {1};", CustomAttrEnumToString(CustomAttr.CanID), garravex.CanID));
            sb.AppendLine(string.Format("BA_ \"{0}\" {1};", CustomAttrEnumToString(CustomAttr.CanFD), garravex.CanFD));
            sb.AppendLine(string.Format("BA_ \"{0}\" {1};", CustomAttrEnumToString(CustomAttr.CommBoxType), garravex.CommBoxType));
            sb.AppendLine(string.Format("BA_ \"{0}\" {1};", CustomAttrEnumToString(CustomAttr.MsgChl), garravex.MsgChl));
            sb.AppendLine(string.Format("BA_ \"{0}\" {1};", CustomAttrEnumToString(CustomAttr.AuxChl), garravex.IsAuxChl ? 1 : 0));
            sb.AppendLine(string.Format("BA_ \"{0}\" \"{1}\";", CustomAttrEnumToString(CustomAttr.Baud), Escape(garravex.CommBaud ?? string.Empty)));
            // A fresh signal supplies the default value for each attribute.
            GARRAVEXSignal sigDef = new GARRAVEXSignal();
            foreach (GARRAVEXMessage msg in garravex.messages)
            {
                if (msg.Interval != 0)
                {
                    sb.AppendLine(string.Format("BA_ \"{0}\" BO_ {1} {2};", CustomAttrEnumToString(CustomAttr.Period), MsgID(msg), msg.Interval));
                }
                foreach (GARRAVEXSignal sig in msg.vSignals)
                {
                    // The doubled braces survive this first Format as {0}, which is filled later
                    // with the attribute name. For example, the line becomes BA_ "StepLen" SG_ 100
                    // Volt 5;.
                    string strHead = string.Format("BA_ \"{{0}}\" SG_ {0} {1} ", MsgID(msg), sig.strName);
                    Action<CustomAttr, long, long> add = (t, v, d) =>
                    {
                        if (v != d)
                        {
                            sb.AppendLine(string.Format(strHead, CustomAttrEnumToString(t)) + v + ";");
                        }
                    };
                    add(CustomAttr.Access, (long)sig.ReadWrite, (long)sigDef.ReadWrite);
                    add(CustomAttr.StepLen, sig.StepLength, sigDef.StepLength);
                    add(CustomAttr.CycleTime, sig.CycleTime, sigDef.CycleTime);
                    add(CustomAttr.DataType, sig.DataType, sigDef.DataType);
                    // Compared with the value that the sign and byte order already imply, since
                    // the loader sets these from the SG_ line. Only overrides are written, and the
                    // round trip restores them.
                    add(CustomAttr.ValType, (long)sig.ValueType, sig.IsSigned ? (long)BmsEnum.ValueTypes.Signed : (long)BmsEnum.ValueTypes.Unsigned);
                    add(CustomAttr.EndianType, (long)sig.EndianType, sig.Order == 1 ? (long)BmsEnum.EndianTypes.Intel : (long)BmsEnum.EndianTypes.Motorola);
                    // Only DtcFresh is written. Control and multiplexed signals are already marked
                    // on the SG_ line, and -1 as the default makes sure the value is written.
                    if (sig.CtrlType == CtrlSignalType.DtcFresh)
                    {
                        add(CustomAttr.SigCtrlType, (long)sig.CtrlType, -1);
                    }
                    if (sig.ListCustomVar != null && sig.ListCustomVar.Count > 0)
                    {
                        // Joined with commas. On load the values are split on commas and empty
                        // parts are dropped.
                        sb.AppendLine(string.Format(strHead, CustomAttrEnumToString(CustomAttr.CustomVar)) + "\"" + Escape(string.Join(",", sig.ListCustomVar)) + "\";");
                    }
                    if (sig.CtrlType == CtrlSignalType.Multiplexed && sig.DicMultiplexorValue != null && sig.DicMultiplexorValue.Count > 0)
                    {
                        // Load gives this attribute precedence over the m-value on the SG_ line.
                        sb.AppendLine(string.Format(strHead, CustomAttrEnumToString(CustomAttr.MultiplexorValue)) + "\"" + Escape(sig.GetMultiplexorValue()) + "\";");
                    }
                }
            }
        }
    }
}
