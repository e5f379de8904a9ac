/*
 * Rebuilds channel configurations from protobuf bytes into a list of GARRAVEX objects, an SMBUS
 * setting and custom variable groups. GetChlDBCdata fetches the bytes from the database and hands
 * them either to the Plus decoder or to Decode. Decode splits the items by GarravexIndex into CAN
 * and then RS485 GARRAVEX objects through DecodeGarravex. DecodeGarravex takes channel settings
 * from the first item and sends each signal type to DecodeSignalType0, 1 and 2, in that order, so
 * later stages can find the messages earlier ones built. Custom groups are decoded last, because
 * their indices point into interface strings built from the finished list. DecodeBinData does the
 * same job for a binary-file message through DecodeCanBin, DecodeRs485Bin and
 * DecodeGARRAVEXItemToMsg.
 */
using BTSCS;
using Common;
using System;
using System.Collections.Generic;
using System.Linq;

///dbc解包

namespace GARRAVEX.Net
{
    using GARRAVEX = Common.GARRAVEX;

    /// <summary>
    /// Rebuilds channel configurations from serialized protobuf messages into GARRAVEX objects, SMBUS
    /// settings and custom variable groups. Every public method catches its own exceptions, logs
    /// them and reports failure through a false return instead of throwing.
    /// </summary>
    public class GARRAVEXDecode
    {

        #region dbc数据解析
        /// <summary>
        /// 查询数据库获取dbc数据（新增加解析接口）
        /// </summary>
        /// <param name="strSvrIP">服务器ip</param>
        /// <param name="btDevType">设备类型</param>
        /// <param name="sDevID">设备标识</param>
        /// <param name="btUnitID">单元标识</param>
        /// <param name="nChlID">注入口标识</param>
        /// <param name="listGarravex">dbc数据</param>
        /// <param name="Smbus">smbus数据</param>
        /// <param name="cusVarGroups">自定义变量组</param>
        /// <param name="nTestID">测试id，nTestID=0表示不使用版本号</param>
        /// <param name="nModifyIndex">修改次数</param>
        /// <returns></returns>
        public static bool GetChlDBCdata(string strSvrIP, byte btDevType, ushort sDevID, byte btUnitID, int nChlID, List<GARRAVEX> listGarravex, SMBUS Smbus, Grouping cusVarGroups, uint nTestID = 0, int nModifyIndex = -1)
        {
            try
            {
                // The query is keyed by server, device type, device, unit and channel, plus the
                // test id and modify index passed through unchanged. A null or empty result is
                // treated as having nothing to decode.
                Byte[] sqlData = Common.MySql.GetSqlDBCdata(strSvrIP, btDevType, sDevID, btUnitID, nChlID, nTestID, nModifyIndex);//数据库查询dbc数据
                // Both null and zero-length results skip decoding entirely, so the caller's list,
                // groups and Smbus keep whatever they held before the call.
                if (sqlData != null && sqlData.Count() > 0)
                {
                    // The device type alone picks the decoder. Plus devices never reach Decode in
                    // this class.
                    if (DevType.IsPlus(btDevType))
                    {
                        // The Plus decoder gets the same bytes and output objects, and its return
                        // value becomes this method's result.
                        return GARRAVEXDecodePlus.Decode(sqlData, ref listGarravex, Smbus, cusVarGroups);
                    }
                    else
                    {
                        // listGarravex is a reference type, so Decode's Clear and Add reach the
                        // caller's list even though the parameter here is not passed by ref.
                        return Decode(sqlData, ref listGarravex, Smbus, cusVarGroups);
                    }
                }
                // A missing or empty record counts as success, not failure.
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions from the database query and from the chosen decoder both end up here.
                // They are logged and turned into false.
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// dbc数据解析
        /// </summary>
        /// <param name="garravexChar">数据库中dbc数据（二进制Byte[]）</param>
        /// <param name="listGarravex">dbc数据</param>
        /// <param name="Smbus">smbus数据</param>
        /// <param name="cusVarGroups">自定义变量组</param>
        /// <returns></returns>
        public static bool Decode(Byte[] garravexChar, ref List<GARRAVEX> listGarravex, SMBUS Smbus, Grouping cusVarGroups)
        {
            try
            {
                ProtocSetGARRAVEX SetGarravexData = null;
                // ParseFrom throws on bytes that do not form a valid ProtocSetGARRAVEX. The catch
                // below then returns false before any output is touched.
                SetGarravexData = ProtocSetGARRAVEX.ParseFrom(garravexChar);
                // Clearing happens only after a successful parse, so bad input leaves the previous
                // listGarravex and groups as they were.
                listGarravex.Clear();
                // A new list is assigned rather than the old one being cleared. DecodeSignalType1
                // and DecodeCustomVarGroup then start this channel with no groups, while any
                // reference to the previous list that is held elsewhere keeps its old entries.
                cusVarGroups.ListCusGroup = new List<CustomVar>();
                //解包DBC包 
                int nCount = 0;
                // Even with items present, nCount stays 0 when CanGarravexCount is absent, so no
                // CAN GARRAVEX is built from them. The fallback at the end may then decode them
                // all as one GARRAVEX.
                if (SetGarravexData.GARRAVEXDataList != null && SetGarravexData.GARRAVEXDataList.Count > 0)
                {
                    if (SetGarravexData.HasCanGarravexCount)
                    {
                        // The count says how many 1-based GarravexIndex values to visit, not how
                        // many items there are. For example, 5 items spread over indices 1 and 2
                        // need a count of 2.
                        nCount = (int)SetGarravexData.CanGarravexCount;
                    }
                    for (int i = 0; i < nCount; i++)
                    {
                        // sendType must be set before DecodeGarravex runs, because it chooses
                        // between the CAN and RS485 branches there and in DecodeSignalType0.
                        GARRAVEX garravex = new GARRAVEX
                        {
                            sendType = GARRAVEX.Type.CAN
                        };
                        // Items are grouped by their 1-based GarravexIndex. For example, CanGarravexCount 2
                        // selects GarravexIndex 1 and then 2. An index that has no items makes
                        // DecodeGarravex return false, and that GARRAVEX is skipped.
                        if (DecodeGarravex(SetGarravexData.GARRAVEXDataList.Where(p => (i + 1 == (int)p.GarravexIndex)).ToList(), garravex, cusVarGroups))
                        {
                            // Only GARRAVEX objects whose decode succeeded are kept. A failed
                            // index leaves no gap; the next successful one takes its place in the
                            // list.
                            listGarravex.Add(garravex);
                        }
                    }
                }
                // RS485 objects are appended after all CAN objects, so a list's order is always
                // CAN first and then RS485.
                if (SetGarravexData.GARRAVEX485DataList != null && SetGarravexData.GARRAVEX485DataList.Count > 0)
                {
                    if (SetGarravexData.HasRs485GarravexCount)
                    {
                        // nCount is not reset here. When Rs485GarravexCount is absent, the CAN count
                        // from above is reused for the RS485 loop.
                        nCount = (int)SetGarravexData.Rs485GarravexCount;
                    }
                    for (int i = 0; i < nCount; i++)
                    {
                        // RS485 type makes DecodeGarravex subtract 8 from the interface id, and it
                        // makes DecodeSignalType0 group send items by message name instead of by
                        // id.
                        GARRAVEX garravex = new GARRAVEX
                        {
                            sendType = GARRAVEX.Type.RS485
                        };
                        // This uses the same 1-based GarravexIndex grouping as the CAN block, applied
                        // to the RS485 item list.
                        if (DecodeGarravex(SetGarravexData.GARRAVEX485DataList.Where(p => (i + 1 == (int)p.GarravexIndex)).ToList(), garravex, cusVarGroups))//解包class garravex
                        {
                            // These are added to the same listGarravex as the CAN objects, so
                            // later steps such as DecodeCustomVarGroup see both kinds together.
                            listGarravex.Add(garravex);
                        }
                    }
                }
                // SMBUS data is decoded only when items exist. Otherwise Smbus keeps its previous
                // chips and path.
                if (SetGarravexData.SmbusDataList != null && SetGarravexData.SmbusDataList.Count > 0)
                {
                    // The chip list is replaced before DecodeSmbus fills it, so chips from an
                    // earlier decode are not carried over.
                    Smbus.listChip = new List<Chip>();
                    List<SmbusItem> smbusItem = SetGarravexData.SmbusDataList.ToList<SmbusItem>();
                    if (SetGarravexData.HasSmbusPath)
                    {
                        // The path is overwritten only when the message carries one, so an older
                        // path can survive alongside new chips.
                        Smbus.Path = SetGarravexData.SmbusPath;
                    }
                    // SmbusDecode fills the SMBUS object from the raw items. Its result is not
                    // checked here.
                    SmbusDecode.DecodeSmbus(smbusItem, Smbus);
                }
                //解包自定义变量组（设置信号全局变量，名称，备注）
                if (SetGarravexData.CustomVarGroupList != null && SetGarravexData.CustomVarGroupList.Count > 0)
                {
                    // This has to run after the GARRAVEX and SMBUS decoding above. The group data
                    // refers to signals by position in the interface-string list that
                    // DecodeCustomVarGroup builds from listGarravex and Smbus.
                    DecodeCustomVarGroup(SetGarravexData.CustomVarGroupList.ToList(), listGarravex, Smbus, cusVarGroups);
                }
                // When no GARRAVEX was produced, every item in the CAN list is decoded as one send-type
                // GARRAVEX with the default send type. This keeps the caller from receiving an empty
                // list.
                if (listGarravex.Count == 0)
                {
                    // This GARRAVEX keeps the constructor's default sendType, so DecodeSignalType0
                    // groups its items by MessageID unless that default is RS485.
                    GARRAVEX garravex = new GARRAVEX();
                    // This call runs even when GARRAVEXDataList is empty, which yields a GARRAVEX with no
                    // messages and still counts as success.
                    if (!DecodeSignalType0(SetGarravexData.GARRAVEXDataList.ToList(), ref garravex))
                    {
                        // The number logged is the send signal type, because only
                        // DecodeSignalType0 is attempted in this fallback.
                        LogFile.LogErr(string.Format("解包信号类型{0}失败!", (int)GARRAVEX.SignalType.TYPE_SEND));
                        // Returning false here leaves listGarravex empty, although the groups and
                        // Smbus may already have been changed above.
                        return false;
                    }
                    listGarravex.Add(garravex);
                }
                // Success means parsing worked and no fallback decode failed. GARRAVEX objects
                // skipped in the loops do not count as failures.
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 解包单个DBC数据包
        /// </summary>
        /// <param name="listGarravexData"></param>
        /// <param name="garravex"></param>
        /// <param name="cusVarGroups"></param>
        /// <returns></returns>
        public static bool DecodeGarravex(List<GARRAVEXItem> listGarravexData, GARRAVEX garravex, Grouping cusVarGroups)
        {
            try
            {
                // An empty group means this GarravexIndex had no items, and the caller then skips the
                // GARRAVEX.
                if (listGarravexData.Count == 0)
                {
                    // Nothing has been written to garravex yet, so the skipped object is left
                    // untouched.
                    return false;
                }
                // Channel-level settings are read only from the first item. Later items in the
                // same GARRAVEX are assumed to carry the same values.
                if (listGarravexData.First().HasPath)
                {
                    // Every channel setting below is copied only when its presence flag is set.
                    // Otherwise the GARRAVEX keeps its constructor default.
                    garravex.GARRAVEXFilePath = listGarravexData.First().Path;
                }
                if (listGarravexData.First().HasInterfaceID)
                {
                    // This fills CanID for both bus types. The RS485 branch below shifts it
                    // afterward.
                    garravex.CanID = listGarravexData.First().InterfaceID;
                }
                if (listGarravexData.First().HasCommParam)
                {
                    // The communication parameter is stored as the baud setting with no
                    // conversion.
                    garravex.CommBaud = listGarravexData.First().CommParam;
                }
                if (listGarravexData.First().HasAuxID)
                {
                    // Only a value of 1 marks the channel as auxiliary, and any other value stores
                    // false.
                    garravex.IsAuxChl = (listGarravexData.First().IsAuxChl == 1) ? true : false;
                }
                if (garravex.sendType == GARRAVEX.Type.RS485)
                {
                    // The subtraction happens whether or not InterfaceID was present. For example,
                    // InterfaceID 10 gives CanID 2.
                    garravex.CanID = garravex.CanID - 8;
                    if (listGarravexData.First().HasAdjacentInterval)
                    {
                        // The adjacent-frame interval is read only for RS485. The CAN branch does
                        // not read it here.
                        garravex.AdjacentInterval = listGarravexData.First().AdjacentInterval;
                    }
                }
                else
                {
                    if (listGarravexData.First().HasIsCanFD)
                    {
                        // The CAN FD flag, message channel and comm box are read only for CAN-type
                        // objects. They keep their defaults on RS485.
                        garravex.CanFD = (byte)listGarravexData.First().IsCanFD;
                    }
                    if (listGarravexData.First().HasMessageChannel)
                    {
                        // The value is cast to sbyte, so message channel values above 127 wrap to
                        // negative numbers.
                        garravex.MsgChl = (sbyte)listGarravexData.First().MessageChannel;
                    }
                    if (listGarravexData.First().HasCommBox)
                    {
                        garravex.CommBoxType = (byte)listGarravexData.First().CommBox;
                    }
                }
                // Items are split by SignalType into three lists. Items whose type is none of the
                // three are ignored without error.
                List<GARRAVEXItem> listSendType = listGarravexData.Where(p => p.SignalType == (uint)GARRAVEX.SignalType.TYPE_SEND).ToList();
                // Auto items describe computed groups, not message signals. They go to
                // DecodeSignalType1 together with the shared cusVarGroups.
                List<GARRAVEXItem> listAutoType = listGarravexData.Where(p => p.SignalType == (uint)GARRAVEX.SignalType.TYPE_AUTO).ToList();
                // Period items can change signals created from the send items, so they must be
                // decoded after them.
                List<GARRAVEXItem> listPeriodType = listGarravexData.Where(p => p.SignalType == (uint)GARRAVEX.SignalType.TYPE_PERIOD).ToList();
                // Any failing stage aborts the whole GARRAVEX with false, even if earlier stages
                // already filled it.
                if (listSendType != null && listSendType.Count > 0 && !DecodeSignalType0(listSendType, ref garravex))
                {
                    // The log names the stage by its numeric signal type.
                    LogFile.LogErr(string.Format("解包信号类型{0}失败!", (int)GARRAVEX.SignalType.TYPE_SEND));
                    return false;
                }
                // Auto decoding runs after send decoding, so its linking pass can attach groups to
                // the signals that were just built.
                if (listAutoType != null && listAutoType.Count > 0 && !DecodeSignalType1(listAutoType, ref garravex, cusVarGroups))
                {
                    LogFile.LogErr(string.Format("解包信号类型{0}失败!", (int)GARRAVEX.SignalType.TYPE_AUTO));
                    return false;
                }
                // Period decoding runs last. It looks up messages by id and signals by name among
                // those the send stage created, and adds any that are missing.
                if (listPeriodType != null && listPeriodType.Count > 0 && !DecodeSignalType2(listPeriodType, ref garravex))
                {
                    LogFile.LogErr(string.Format("解包信号类型{0}失败!", (int)GARRAVEX.SignalType.TYPE_PERIOD));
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
        /// 解包信号类型（发送类型）
        /// </summary>
        /// <param name="listItem"></param>
        /// <param name="garravexData"></param>
        /// <returns></returns>
        public static bool DecodeSignalType0(List<GARRAVEXItem> listItem, ref GARRAVEX garravexData)
        {
            try
            {
                // RS485 send items are grouped by message name, and CAN items by numeric
                // MessageID. The two branches otherwise build messages the same way.
                if (garravexData.sendType == GARRAVEX.Type.RS485)
                {
                    // All items that share a MsgName become one message, and the signals keep
                    // their original order.
                    Dictionary<string, List<GARRAVEXItem>> dicMsg = new Dictionary<string, List<GARRAVEXItem>>();
                    //保存报文信息
                    foreach (var tmpItem in listItem)
                    {
                        // The first item seen for each name starts its list. DecodeMessageSig
                        // takes the message header from that first item.
                        if (!dicMsg.ContainsKey(tmpItem.MsgName))
                        {
                            dicMsg[tmpItem.MsgName] = new List<GARRAVEXItem>();
                        }
                        dicMsg[tmpItem.MsgName].Add(tmpItem);
                    }
                    //对每个报文解包
                    foreach (var msgItem in dicMsg)
                    {
                        GARRAVEXMessage garravexMsg = new GARRAVEXMessage();
                        // A message whose decode throws is dropped. Its signals are not added
                        // anywhere.
                        if (DecodeMessageSig(msgItem.Value, garravexMsg))
                        {
                            garravexData.messages.Add(garravexMsg);
                        }
                    }
                }
                else//CAN数据解包
                {
                    // For example, items with MessageID 0x100, 0x100 and 0x200 produce two
                    // messages, holding two signals and one signal.
                    Dictionary<uint, List<GARRAVEXItem>> dicMsg = new Dictionary<uint, List<GARRAVEXItem>>();
                    foreach (var tmpItem in listItem)
                    {
                        if (!dicMsg.ContainsKey(tmpItem.MessageID))
                        {
                            dicMsg[tmpItem.MessageID] = new List<GARRAVEXItem>();
                        }
                        dicMsg[tmpItem.MessageID].Add(tmpItem);
                    }
                    foreach (var msgItem in dicMsg)
                    {
                        GARRAVEXMessage garravexMsg = new GARRAVEXMessage();
                        if (DecodeMessageSig(msgItem.Value, garravexMsg))
                        {
                            garravexData.messages.Add(garravexMsg);
                        }
                        // This reads garravexMsg even when DecodeMessageSig failed, so the multiplex
                        // pass may see a partially filled message that is never added.
                        List<GARRAVEXSignal> listSelSig = garravexMsg.vSignals.FindAll(p => p.CtrlType == GARRAVEX.CtrlSignalType.SELECT);
                        // SELECT signals act as selectors. Each MULTIPLEXOR signal records which
                        // selector value it belongs to, and this mapping is built only on the CAN
                        // path.
                        if (listSelSig != null && listSelSig.Count > 0)
                        {
                            List<GARRAVEXSignal> listMulSig = garravexMsg.vSignals.FindAll(p => p.CtrlType == GARRAVEX.CtrlSignalType.MULTIPLEXOR);
                            if (listMulSig != null && listMulSig.Count > 0)
                            {
                                foreach (var temp in listMulSig)
                                {
                                    // The source item is found by signal name within the same
                                    // message, so it is the first item whose name matches the
                                    // decoded signal.
                                    int nTemp = msgItem.Value.FindIndex(p => p.SignalName.Equals(temp.strName));
                                    if (nTemp != -1)
                                    {
                                        // When the index or value is absent, it defaults to 0,
                                        // which means the first selector and the value "0".
                                        uint nCtrlSig = 0;
                                        if (msgItem.Value[nTemp].HasCtrlSignalIndex)
                                        {
                                            nCtrlSig = msgItem.Value[nTemp].CtrlSignalIndex;
                                        }
                                        uint nMulVal = 0;
                                        if (msgItem.Value[nTemp].HasMultiplexorValue)
                                        {
                                            nMulVal = msgItem.Value[nTemp].MultiplexorValue;
                                        }
                                        // An index past the selector list is ignored, and that
                                        // signal gets no mapping entry.
                                        if (nCtrlSig < listSelSig.Count)
                                        {
                                            // For example, selectors [A, B], CtrlSignalIndex 1 and
                                            // MultiplexorValue 3 store DicMultiplexorValue["B"] =
                                            // "3". Assigning through the indexer overwrites any
                                            // earlier value for that key.
                                            temp.DicMultiplexorValue[listSelSig[(int)nCtrlSig].strName] = nMulVal.ToString();
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
                // Returning true does not mean every message was decoded. Messages that failed
                // were dropped silently.
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 解包一个报文的信号
        /// </summary>
        /// <param name="listData"></param>
        /// <param name="Msg"></param>
        /// <returns></returns>
        public static bool DecodeMessageSig(List<GARRAVEXItem> listData, GARRAVEXMessage Msg)
        {
            try
            {
                for (int i = 0; i < listData.Count; i++)
                {
                    //保存第一个信号时，初始化报文信息
                    GARRAVEXSignal sig = new GARRAVEXSignal();
                    // Message-level fields come only from the first item. Later items in the group
                    // add signals only.
                    if (0 == i)
                    {
                        Msg.nMessage_Id = listData[i].MessageID;
                        Msg.Name = listData[i].MsgName;
                        Msg.MsgComment = listData[i].MsgComment;
                        // nFrame keeps the low byte of the whole MessageType. The fields below
                        // take separate bit ranges from it.
                        Msg.nFrame = (byte)listData[i].MessageType;
                        if (listData[i].HasBinaryParam)
                        {
                            // The protobuf byte string is copied into a new List<byte>, so the
                            // message does not share storage with the parsed data.
                            Msg.ListBinData = listData[i].BinaryParam.ToArray().ToList<byte>(); ;
                        }
                        if (listData[i].HasResHead)
                        {
                            Msg.ListResHead = listData[i].ResHead.ToArray().ToList<byte>(); ;
                        }
                        if (listData[i].HasResTail)
                        {
                            Msg.ListResTail = listData[i].ResTail.ToArray().ToList<byte>(); ;
                        }
                        if (listData[i].HasBaud)
                        {
                            // The Baud field is stored as the expected response length, unchanged.
                            Msg.ResLen = listData[i].Baud;
                        }
                        if (listData[i].HasMessageType)
                        {
                            // Bits 1–3 give DataType, bits 4–5 give InputType and bits 6–7 give
                            // the send/receive mode. For example, 0x5A gives 5, 1 and 1.
                            Msg.DataType = (byte)((listData[i].MessageType >> 1) & 0x7);
                            Msg.InputType = (byte)((listData[i].MessageType >> 4) & 0x03);
                            Msg.SendReceiveMode = (BmsEnum.TxRxModes)(byte)((listData[i].MessageType >> 6) & 0x03);
                        }
                    }
                    sig.dFactor = listData[i].Scale;
                    sig.dOffset = listData[i].Offset;
                    sig.iStartBit = listData[i].StartPos;
                    sig.iLength = listData[i].Length;
                    sig.dMaxinum = listData[i].MaxValue;
                    sig.dMininum = listData[i].MinValue;
                    sig.IsSigned = listData[i].IsSigned;
                    // Bit 0 of ByteFormat is the byte order, for example 0x25 gives 1. Bits 1–4
                    // and 5–6 are taken below.
                    byte byOrder = (byte)(listData[i].ByteFormat & 0x01);
                    sig.Order = byOrder;
                    sig.GlobalVariable = listData[i].GlobalVariable;
                    sig.DataPos = listData[i].DataPos;
                    sig.AuxID = listData[i].AuxID;
                    sig.strComment = listData[i].SignalComment;
                    sig.Unit = listData[i].Unit;
                    sig.strName = listData[i].SignalName;
                    // A signal whose receiver list is empty gets GARRAVEX.DefVector as its single
                    // receiver.
                    if (sig.Receiver == null || sig.Receiver.Count == 0)
                    {
                        sig.Receiver.Add(GARRAVEX.DefVector);
                    }
                    if (listData[i].HasSignalDataType)
                    {
                        // SignalDataType is copied only when present, so otherwise the signal
                        // keeps its default data type.
                        sig.DataType = (byte)listData[i].SignalDataType;
                    }
                    // Bits 1–4 of ByteFormat give the data format. For example, 0x25 gives 2 here
                    // and 1 for the bits 5–6 value below.
                    byte byDataFormat = (byte)((listData[i].ByteFormat >> 1) & 0x0F);
                    sig.DataFormat = byDataFormat;
                    byte byValue = (byte)((listData[i].ByteFormat >> 5) & 0x03);//符号位
                    // The message's DataType must already be set, which the first-item block above
                    // guarantees. Every signal in a message therefore uses the same message data
                    // type.
                    sig.ValueType = BmsEnum.ConvertValueTypes((BmsEnum.DataTypes)Msg.DataType, byDataFormat, sig.IsSigned);
                    // Endianness is derived from the order bit, the data format and the bits 5–6
                    // value together.
                    sig.EndianType = BmsEnum.ConvertEndianTypes(byOrder, byDataFormat, byValue);
                    if (listData[i].HasCtrlSignalType)
                    {
                        // Without this field the signal keeps its default control type. It is then
                        // neither SELECT nor MULTIPLEXOR in the multiplex pass of
                        // DecodeSignalType0.
                        sig.CtrlType = (GARRAVEX.CtrlSignalType)listData[i].CtrlSignalType;
                    }
                    Msg.vSignals.Add(sig);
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
        /// 解包信号类型（自动类型）
        /// </summary>
        /// <param name="listItem"></param>
        /// <param name="garravexData"></param>
        /// <returns></returns>
        public static bool DecodeSignalType1(List<GARRAVEXItem> listItem, ref GARRAVEX garravexData, Grouping cusVarGroups)
        {
            try
            {
                // Group names are prefixed per GARRAVEX so the same group name in two DBCs stays
                // distinct.
                string strPrefix = garravexData.GetPrefix(string.Empty);
                foreach (var item in listItem)
                {
                    //解包
                    Byte[] bysParamGroup = item.ParamGroup.ToArray<Byte>();//获取自动变化信号组合信息
                    CustomVar cusGroup = new CustomVar();
                    // For example, prefix "P" and GroupsName "G" give the stored name "P_G".
                    cusGroup.Name = string.Format("{0}_{1}", strPrefix, item.GroupsName);
                    cusGroup.CusType = (byte)item.CalculateType;
                    cusGroup.Unit = item.Unit;
                    cusGroup.DataPos = item.DataPos;
                    cusGroup.AuxID = item.AuxID;
                    cusGroup.GlobalVar = item.GlobalVariable;
                    // A group whose parameter bytes SetListSignalGlobal rejects is dropped and
                    // never linked.
                    if (cusGroup.SetListSignalGlobal(bysParamGroup))
                    {
                        // The lookup compares stored names with the item's GroupsName together
                        // with DataPos, and the group is added only when no entry matches.
                        if (cusVarGroups.ListCusGroup.FindIndex(p => p.Name.Equals(item.GroupsName) && p.DataPos == cusGroup.DataPos) == -1)
                        {
                            cusVarGroups.ListCusGroup.Add(cusGroup);
                        }
                    }
                }
                // This pass goes over every group collected so far across all DBCs, but links only
                // to signals in this GARRAVEX. A group is linked to each signal whose global variable
                // it lists.
                foreach (var tmpCus in cusVarGroups.ListCusGroup)
                {
                    foreach (var tmpMsg in garravexData.messages)
                    {
                        foreach (var tmpSig in tmpMsg.vSignals)
                        {
                            // A signal joins a group when its global variable appears in that
                            // group's ListSignalGlobal.
                            if (tmpCus.ListSignalGlobal.Contains(tmpSig.GlobalVariable))
                            {
                                // Both membership checks stop repeat entries, so calling this once
                                // per GARRAVEX does not add a name twice.
                                if (!tmpSig.ListCustomVar.Contains(tmpCus.Name))
                                {
                                    tmpSig.ListCustomVar.Add(tmpCus.Name);
                                }
                                // The signal's interface string is built with this GARRAVEX's
                                // prefix. Signals from different objects therefore stay apart in
                                // ListSignalStr.
                                string strName = tmpSig.GetIfStr(strPrefix);
                                if (!tmpCus.ListSignalStr.Contains(strName))
                                {
                                    tmpCus.ListSignalStr.Add(strName);
                                }
                            }
                        }
                    }

                }
                // Returns true even if every group was dropped by SetListSignalGlobal.
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 解包自定义变量组
        /// </summary>
        /// <param name="listItem"></param>
        /// <param name="listGarravex"></param>
        /// <param name="Smbus"></param>
        /// <param name="cusVarGroups"></param>
        /// <returns></returns>
        public static bool DecodeCustomVarGroup(List<GARRAVEXItem> listItem, List<GARRAVEX> listGarravex, SMBUS Smbus, Grouping cusVarGroups)
        {
            try
            {
                // Builds one flat list of interface strings over every GARRAVEX and the SMBUS,
                // using an empty Grouping. SignalGlo values and ListSignalGlobal entries below are
                // positions in this list.
                List<string> listTotalAllIfStr = Grouping.GetAllIfStr(listGarravex, Smbus, new Grouping());
                foreach (var item in listItem)
                {
                    //解包
                    Byte[] bysParamGroup = item.ParamGroup.ToArray<Byte>();//获取自定义变量报文信号信息
                    CustomVar cusGroup = new CustomVar();
                    // Custom groups keep their plain GroupsName, unlike the prefixed names that
                    // DecodeSignalType1 creates.
                    cusGroup.Name = item.GroupsName;
                    cusGroup.CusType = (byte)item.CalculateType;
                    cusGroup.Unit = item.Unit;
                    cusGroup.DataPos = item.DataPos;
                    cusGroup.AuxID = item.AuxID;
                    cusGroup.GlobalVar = item.GlobalVariable;
                    // Join groups are built from an ordered list of join items. The other group
                    // types are built from signal index lists.
                    if (cusGroup.CusType == (byte)CustomVar.CustomType.Join)//字符串拼接类型
                    {
                        cusGroup.JoinInfo = new GarravexJoin();
                        // Join items are read by index up to the count the message reports.
                        int nCount = item.ListJoinItemCount;
                        for (int i = 0; i < nCount; ++i)
                        {
                            BTSCS.JoinItem itemJoin = item.ListJoinItemList[i];
                            GarravexJoinItem tmpInfo = new GarravexJoinItem();
                            tmpInfo.JoinType = (BmsEnum.JoinTypes)itemJoin.JoinType;
                            if (BmsEnum.JoinTypes.Signal == tmpInfo.JoinType)
                            {
                                // An absent or out-of-range index leaves JoinContent unset, but
                                // the item is still added below.
                                if (itemJoin.HasSignalGlo && itemJoin.SignalGlo < listTotalAllIfStr.Count)
                                {
                                    tmpInfo.JoinContent = listTotalAllIfStr[(int)itemJoin.SignalGlo];
                                    // The resolved interface string, listGarravex, Smbus and the
                                    // item's JoinSignal are handed to SetJoinSignalInfo on the
                                    // shared groups object.
                                    cusVarGroups.SetJoinSignalInfo(tmpInfo.JoinContent, listGarravex, Smbus, tmpInfo.JoinSignal);

                                }
                            }
                            else if (BmsEnum.JoinTypes.JoinChar == tmpInfo.JoinType && itemJoin.HasJoinChar)
                            {
                                // Literal separator text is stored only when the item actually
                                // carries JoinChar.
                                tmpInfo.JoinContent = itemJoin.JoinChar;
                            }
                            // Every join item is appended in order, whether or not its content was
                            // resolved, so the positions in the sequence stay intact.
                            cusGroup.JoinInfo.ListJoinItem.Add(tmpInfo);
                        }
                        // Join groups are added without the name check that value groups get, so a
                        // repeated name adds a second group.
                        cusVarGroups.ListCusGroup.Add(cusGroup);
                    }
                    else
                    {
                        // When extra parameter bytes exist, they are appended after the base
                        // ParamGroup bytes and parsed as a single sequence.
                        if (item.HasGarravexAddParamGroup)//2018/04/27之后添加
                        {
                            List<byte> listItemParam = new List<byte>();
                            listItemParam.AddRange(bysParamGroup.ToArray<byte>());
                            listItemParam.AddRange(item.GarravexAddParamGroup.ToArray<byte>());
                            // SetListSignalGlobal sees the concatenated bytes, so indices from
                            // both byte strings end up in one ListSignalGlobal.
                            if (cusGroup.SetListSignalGlobal(listItemParam.ToArray()))
                            {
                                //解包数值组合
                                if (cusVarGroups.ListCusGroup.FindIndex(p => p.Name.Equals(item.GroupsName)) == -1)
                                {
                                    //生成string组合信息
                                    for (int i = 0; i < cusGroup.ListSignalGlobal.Count; ++i)
                                    {
                                        // For example, ListSignalGlobal [0, 5] with three
                                        // interface strings adds only string 0. Index 5 is skipped
                                        // without error.
                                        uint nIndex = cusGroup.ListSignalGlobal[i];
                                        if (nIndex < listTotalAllIfStr.Count)
                                        {
                                            cusGroup.ListSignalStr.Add(listTotalAllIfStr[(int)nIndex]);
                                        }
                                    }
                                    // The group is added even if none of its indices resolved, in
                                    // which case ListSignalStr stays empty.
                                    cusVarGroups.ListCusGroup.Add(cusGroup);
                                }
                            }
                        }
                        else
                        {
                            // Older data without the extra bytes is parsed from ParamGroup alone.
                            // Resolution then works the same way as the branch above.
                            if (cusGroup.SetListSignalGlobal(bysParamGroup))
                            {
                                //解包数值组合
                                if (cusVarGroups.ListCusGroup.FindIndex(p => p.Name.Equals(item.GroupsName)) == -1)
                                {
                                    //生成string组合信息
                                    for (int i = 0; i < cusGroup.ListSignalGlobal.Count; ++i)
                                    {
                                        uint nIndex = cusGroup.ListSignalGlobal[i];
                                        if (nIndex < listTotalAllIfStr.Count)
                                        {
                                            cusGroup.ListSignalStr.Add(listTotalAllIfStr[(int)nIndex]);
                                        }
                                    }
                                    cusVarGroups.ListCusGroup.Add(cusGroup);
                                }
                            }

                        }
                    }
                }
                // Runs once, after every group is in place, with the full GARRAVEX list, the SMBUS
                // and a true flag.
                cusVarGroups.SetSignalListCustomVar(listGarravex, Smbus, true);
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 解包信号类型（触发周期类型）
        /// </summary>
        /// <param name="listItem"></param>
        /// <param name="garravexData"></param>
        /// <returns></returns>
        public static bool DecodeSignalType2(List<GARRAVEXItem> listItem, ref GARRAVEX garravexData)
        {
            try
            {
                // Period items are grouped by MessageID for both bus types, including RS485.
                Dictionary<uint, List<GARRAVEXItem>> dicMsg = new Dictionary<uint, List<GARRAVEXItem>>();
                foreach (var tmpItem in listItem)
                {
                    if (!dicMsg.ContainsKey(tmpItem.MessageID))
                    {
                        dicMsg[tmpItem.MessageID] = new List<GARRAVEXItem>();
                    }
                    dicMsg[tmpItem.MessageID].Add(tmpItem);
                }
                foreach (var msgItem in dicMsg)
                {

                    // This matches messages created earlier by DecodeSignalType0 for the same
                    // GARRAVEX. The first message with that id wins.
                    int nIndex = garravexData.messages.FindIndex(p => p.nMessage_Id == msgItem.Key);
                    if (nIndex != -1)
                    {
                        //当数据中存在报文时
                        for (int i = 0; i < msgItem.Value.Count; ++i)
                        {
                            // Signals are matched by exact name inside the matched message.
                            int nIndexSig = garravexData.messages[nIndex].vSignals.FindIndex(p => p.strName.Equals(msgItem.Value[i].SignalName));
                            if (nIndexSig != -1)
                            {
                                //报文信号存在,修改可写、cycle
                                GARRAVEXSignal sig = garravexData.messages[nIndex].vSignals[nIndexSig];
                                // An existing signal keeps its scale, offset and layout. Only the
                                // write access, starting value, maximum, raw value, cycle and step
                                // change.
                                sig.ReadWrite = GARRAVEX.ReadWrite.READ_WRITE;
                                // The period item's MinValue becomes the signal's initial value.
                                sig.dValue = msgItem.Value[i].MinValue;
                                sig.dMaxinum = msgItem.Value[i].MaxValue;
                                // The raw value is computed from the new value with the signal's
                                // existing factor, offset and length. These must already be set,
                                // as they are for matched signals.
                                sig.nRawValue = GARRAVEX.GetRawValue(sig.dValue, sig.dFactor, sig.dOffset, (int)sig.iLength);
                                sig.CycleTime = msgItem.Value[i].Cycle;
                                sig.StepLength = (int)msgItem.Value[i].StepLength;
                            }
                            else
                            {
                                //报文信号不存在，添加信号
                                GARRAVEXSignal sig = new GARRAVEXSignal();
                                sig.dFactor = msgItem.Value[i].Scale;
                                sig.dOffset = msgItem.Value[i].Offset;
                                sig.iStartBit = msgItem.Value[i].StartPos;
                                sig.iLength = msgItem.Value[i].Length;
                                sig.IsSigned = msgItem.Value[i].IsSigned;
                                // Order here takes the whole ByteFormat value with no bit split,
                                // and ValueType and EndianType are not set for signals created
                                // here.
                                sig.Order = (byte)msgItem.Value[i].ByteFormat;
                                sig.GlobalVariable = msgItem.Value[i].GlobalVariable;
                                sig.DataPos = msgItem.Value[i].DataPos;
                                sig.AuxID = msgItem.Value[i].AuxID;
                                sig.strComment = msgItem.Value[i].SignalComment;
                                sig.Unit = msgItem.Value[i].Unit;
                                sig.strName = msgItem.Value[i].SignalName;
                                // Signals that exist only in period data are write-only, while
                                // matched send signals become read-write.
                                sig.ReadWrite = GARRAVEX.ReadWrite.WRITE;
                                sig.dValue = msgItem.Value[i].MinValue;
                                sig.dMaxinum = msgItem.Value[i].MaxValue;
                                // The raw value is computed after factor, offset and length are
                                // assigned above, so those assignments must come first.
                                sig.nRawValue = GARRAVEX.GetRawValue(sig.dValue, sig.dFactor, sig.dOffset, (int)sig.iLength);
                                sig.CycleTime = msgItem.Value[i].Cycle;
                                sig.StepLength = (int)msgItem.Value[i].StepLength;
                                if (sig.Receiver == null || sig.Receiver.Count == 0)
                                {
                                    sig.Receiver.Add(GARRAVEX.DefVector);
                                }
                                // The new signal is appended after the message's existing signals.
                                garravexData.messages[nIndex].vSignals.Add(sig);
                            }
                        }
                    }
                    else//当数据中不存在此报文时
                    {
                        // A message that exists only in period data gets id, name, comment and
                        // frame from its first item. DataType and the other bit fields keep their
                        // defaults.
                        GARRAVEXMessage garravexMsg = new GARRAVEXMessage();
                        for (int i = 0; i < msgItem.Value.Count; ++i)
                        {
                            //保存第一个信号时，初始化报文信息
                            GARRAVEXSignal sig = new GARRAVEXSignal();
                            if (0 == i)
                            {
                                garravexMsg.nMessage_Id = msgItem.Value[i].MessageID;
                                garravexMsg.Name = msgItem.Value[i].MsgName;
                                garravexMsg.MsgComment = msgItem.Value[i].MsgComment;
                                garravexMsg.nFrame = (byte)msgItem.Value[i].MessageType;
                            }
                            sig.dFactor = msgItem.Value[i].Scale;
                            sig.dOffset = msgItem.Value[i].Offset;
                            sig.iStartBit = msgItem.Value[i].StartPos;
                            sig.iLength = msgItem.Value[i].Length;
                            sig.IsSigned = msgItem.Value[i].IsSigned;
                            sig.Order = (byte)msgItem.Value[i].ByteFormat;
                            sig.GlobalVariable = msgItem.Value[i].GlobalVariable;
                            sig.DataPos = msgItem.Value[i].DataPos;
                            sig.AuxID = msgItem.Value[i].AuxID;
                            sig.strComment = msgItem.Value[i].SignalComment;
                            sig.Unit = msgItem.Value[i].Unit;
                            sig.strName = msgItem.Value[i].SignalName;
                            sig.ReadWrite = GARRAVEX.ReadWrite.WRITE;
                            sig.dValue = msgItem.Value[i].MinValue;
                            sig.dMaxinum = msgItem.Value[i].MaxValue;
                            sig.nRawValue = GARRAVEX.GetRawValue(sig.dValue, sig.dFactor, sig.dOffset, (int)sig.iLength);
                            sig.CycleTime = msgItem.Value[i].Cycle;
                            sig.StepLength = (int)msgItem.Value[i].StepLength;
                            if (sig.Receiver == null || sig.Receiver.Count == 0)
                            {
                                sig.Receiver.Add(GARRAVEX.DefVector);
                            }
                            garravexMsg.vSignals.Add(sig);
                        }
                        // The message is added after all its signals, so a later id group cannot
                        // match it during this call.
                        garravexData.messages.Add(garravexMsg);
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
        #endregion


        #region dbc二进制解析
        ///<summary>
        /// DBC二进制数据解包到DBC类中
        ///</summary>
        /// <param name="garravexChar">从二进制文件中读取的字符</param>
        /// <param name="listGarravex">DBC报文数据</param>
        /// <param name="smbus">智能电池</param>
        public static bool DecodeBinData(Byte[] garravexChar, List<GARRAVEX> listGarravex, SMBUS smbus)
        {
            try
            {
                ProtocSendGARRAVEX SetGarravexData = null;
                // This is a different message type from Decode's, and it is used for binary files.
                // Unlike Decode, listGarravex is never cleared, so results are appended.
                SetGarravexData = ProtocSendGARRAVEX.ParseFrom(garravexChar);

                //解包消息类型 can or 485
                if (SetGarravexData.GARRAVEXDataList.Count > 0)
                {
                    // The items are copied once so the first item and the frame-set branch can use
                    // them directly.
                    List<GARRAVEXItem> itemData = SetGarravexData.GARRAVEXDataList.ToList();
                    // The first item's GarravexIndex decides the layout. If it is present, the data is
                    // split into per-file CAN DBCs. If it is absent, all items form one frame set.
                    if (itemData.First().HasGarravexIndex)
                    {
                        //CAN文件数据解包
                        int CanFileCount = 0;
                        // Without CanGarravexCount the loop runs zero times, and no GARRAVEX is
                        // added from these items.
                        if (SetGarravexData.HasCanGarravexCount)
                        {
                            CanFileCount = (int)SetGarravexData.CanGarravexCount;
                        }
                        // With no CanGarravexCount, the loop runs zero times and nothing is added.
                        for (int i = 0; i < CanFileCount; i++)
                        {
                            // Binary CAN files use CAN_BIN, which is separate from the CAN type
                            // that Decode produces.
                            GARRAVEX tmpGarravexData = new GARRAVEX
                            {
                                sendType = GARRAVEX.Type.CAN_BIN
                            };
                            // The return value is ignored, so an index with no items still appends
                            // an empty GARRAVEX.
                            DecodeCanBin(SetGarravexData.GARRAVEXDataList.Where(p => i + 1 == (int)p.GarravexIndex).ToList(), tmpGarravexData);
                            listGarravex.Add(tmpGarravexData);
                        }
                    }
                    else//一帧发送数据的解包
                    {
                        // A single frame set produces exactly one GARRAVEX. Its type comes from
                        // the message-level send type below.
                        GARRAVEX tmpGarravexData = new GARRAVEX();
                        // The raw send type is compared against RS485 and, for any other value,
                        // cast directly to GARRAVEX.Type.
                        if ((uint)GARRAVEX.Type.RS485 == SetGarravexData.SnedType)
                        {
                            tmpGarravexData.sendType = GARRAVEX.Type.RS485_BIN;
                            // DecodeRs485Bin sets CanID from the first item's InterfaceID. The
                            // message-level value below then overwrites it.
                            DecodeRs485Bin(itemData, tmpGarravexData);
                            // The message-level CanID minus 8 is what remains, for example CanID 9
                            // gives 1.
                            tmpGarravexData.CanID = SetGarravexData.CanID - 8;
                        }
                        else
                        {
                            // A raw value that matches no defined member still casts to
                            // GARRAVEX.Type without error.
                            tmpGarravexData.sendType = (GARRAVEX.Type)SetGarravexData.SnedType;
                            DecodeCanBin(itemData, tmpGarravexData);
                            // The message-level CanID is set after DecodeCanBin, so it overrides
                            // any InterfaceID taken from the items.
                            tmpGarravexData.CanID = SetGarravexData.CanID;
                        }
                        // The frame set is appended whether or not its item decode succeeded.
                        listGarravex.Add(tmpGarravexData);
                    }
                }
                //解包485文件数据
                if (SetGarravexData.Rs485BinDataList != null && SetGarravexData.Rs485BinDataList.Count > 0)
                {
                    // As with the CAN files, a missing Rs485GarravexCount means no RS485 file is
                    // decoded.
                    int Rs485FileCount = 0;
                    if (SetGarravexData.HasRs485GarravexCount)
                    {
                        Rs485FileCount = (int)SetGarravexData.Rs485GarravexCount;
                    }
                    for (int i = 0; i < Rs485FileCount; i++)
                    {

                        GARRAVEX tmpGarravexData = new GARRAVEX();
                        tmpGarravexData.sendType = GARRAVEX.Type.RS485_BIN;
                        // RS485 file items come from their own list and are grouped by 1-based
                        // GarravexIndex like the CAN files.
                        DecodeRs485Bin(SetGarravexData.Rs485BinDataList.Where(p => i + 1 == (int)p.GarravexIndex).ToList(), tmpGarravexData);
                        // An index with no items still appends an empty RS485_BIN GARRAVEX,
                        // because the decode result is not checked.
                        listGarravex.Add(tmpGarravexData);
                    }
                }
                //解包智能电池数据
                if (SetGarravexData.SmbusBinList != null && SetGarravexData.SmbusBinList.Count > 0)
                {
                    // The binary flag is set before decoding. Unlike Decode, the chip list is not
                    // reset and the path is not set.
                    smbus.IsBinType = true;
                    SmbusDecode.DecodeSmbus(SetGarravexData.SmbusBinList.ToList<SmbusItem>(), smbus);
                }
                // Returns true even if some item decodes returned false.
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 解包CAN DBC二进制文件
        /// </summary>
        /// <param name="listItem"></param>
        /// <param name="garravexData"></param>
        /// <returns></returns>
        public static bool DecodeCanBin(List<GARRAVEXItem> listItem, GARRAVEX garravexData)
        {
            try
            {
                // Returns false with garravexData unchanged.
                if (listItem.Count == 0)
                {
                    return false;
                }

                var firstItem = listItem.First();
                //query all road message
                if (firstItem.HasPackInterval)
                {
                    // Pack-level timing and counts come only from the first item.
                    garravexData.Interval = firstItem.PackInterval;
                }
                if (firstItem.HasPackSend)
                {
                    garravexData.SendNum = firstItem.PackSend;
                }
                //QUERY COMM BAUD
                if (firstItem.HasInterfaceID)
                {
                    // CAN binary keeps InterfaceID as is, while the RS485 binary decoder subtracts
                    // 8.
                    garravexData.CanID = firstItem.InterfaceID;
                }
                if (firstItem.HasAdjacentInterval)
                {
                    garravexData.AdjacentInterval = firstItem.AdjacentInterval;
                }
                if (firstItem.HasIsCanFD)
                {
                    garravexData.CanFD = (byte)firstItem.IsCanFD;
                }
                // Channel, FD and comm box settings are read only by the CAN binary decoder. The
                // RS485 binary decoder does not read them.
                if (firstItem.HasMessageChannel)
                {
                    garravexData.MsgChl = (sbyte)firstItem.MessageChannel;
                }
                if (firstItem.HasCommBox)//解包comm box类型
                {
                    garravexData.CommBoxType = (byte)firstItem.CommBox;
                }
                if (firstItem.HasCycleType)//解包switch类型
                {
                    // Bit 0 of CycleType picks the cycle mode. In switch mode, bit 1 picks the
                    // pack-level send mode.
                    uint CycleTypeInfo = firstItem.CycleType;
                    garravexData.CycleMode = (GARRAVEX.CycleType)(byte)(CycleTypeInfo & 0x1);
                    if (GARRAVEX.CycleType.SWITCH == garravexData.CycleMode)
                    {
                        // For example, CycleType 3 gives CycleMode (CycleType)1 and PackSend
                        // (SendMode)1.
                        garravexData.PackSend = (GARRAVEX.SendMode)(byte)((CycleTypeInfo >> 1) & 1);
                    }
                }
                if (firstItem.HasPackRemark)
                {
                    garravexData.Remark = firstItem.PackRemark;
                }
                foreach (var item in listItem)
                {
                    GARRAVEXMessage Msg = new GARRAVEXMessage();
                    // The header is filled first. Setting SendNum next then overwrites the Cycle
                    // value that DecodeGARRAVEXItemToMsg placed there.
                    DecodeGARRAVEXItemToMsg(ref Msg, item);
                    Msg.Interval = item.FrameInterval;
                    Msg.SendNum = item.FrameSend;

                    // Per-frame send mode comes from bit 1 of the item's CycleType, and only in
                    // cycle mode. Every other frame gets TIMER_SEND.
                    if (GARRAVEX.CycleType.CYCLE == garravexData.CycleMode && item.HasCycleType)
                    {
                        Msg.SendType = (GARRAVEX.SendMode)(byte)((item.CycleType >> 1) & 1);
                    }
                    else
                    {
                        Msg.SendType = GARRAVEX.SendMode.TIMER_SEND;
                    }
                    // Every item becomes exactly one message. Auto-add entries only attach counter
                    // settings to it.
                    if (0 == item.ListAutoAddList.Count)
                    {
                        garravexData.messages.Add(Msg);
                    }
                    else
                    {
                        foreach (var autolist in item.ListAutoAddList)
                        {
                            DataAdd data = new DataAdd();
                            data.Enable = true;
                            data.StartByte = (byte)autolist.StartIndex;
                            // The length type is stored as the byte length of the counter field,
                            // unchanged.
                            data.Len = (byte)autolist.AddLengthType;
                            // Order takes the whole ByteFormat here, and DataFormat is not set,
                            // unlike the RS485 decoder.
                            data.Order = (byte)autolist.ByteFormat;
                            data.StepLen = autolist.StepLength;
                            data.Max = autolist.UpperLimit;
                            // Each auto-add entry is enabled when loaded, and entries keep their
                            // order within the message.
                            Msg.ListDataAdd.Add(data);
                        }
                        garravexData.messages.Add(Msg);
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
        /// 解包RS485 DBC二进制文件
        /// </summary>
        /// <param name="listItem"></param>
        /// <param name="garravexData"></param>
        /// <returns></returns>
        public static bool DecodeRs485Bin(List<GARRAVEXItem> listItem, GARRAVEX garravexData)
        {
            try
            {
                // An empty item group returns false before any field of garravexData is written.
                if (listItem.Count == 0)
                {
                    return false;
                }

                var firstItem = listItem.First();
                //query all road message
                if (firstItem.HasPackInterval)
                {
                    garravexData.Interval = firstItem.PackInterval;
                }
                if (firstItem.HasPackSend)
                {
                    garravexData.SendNum = firstItem.PackSend;
                }
                //QUERY COMM BAUD
                if (firstItem.HasInterfaceID)
                {
                    // The interface id is shifted by 8 for RS485. For example, InterfaceID 12
                    // gives CanID 4.
                    garravexData.CanID = firstItem.InterfaceID - 8;
                }
                if (firstItem.HasCycleType)//解包switch类型
                {
                    uint CycleTypeInfo = firstItem.CycleType;
                    // Same bit layout as the CAN decoder: bit 0 gives the cycle mode, and in
                    // switch mode bit 1 gives the pack send mode.
                    garravexData.CycleMode = (GARRAVEX.CycleType)(byte)(CycleTypeInfo & 0x1);
                    if (GARRAVEX.CycleType.SWITCH == garravexData.CycleMode)
                    {
                        garravexData.PackSend = (GARRAVEX.SendMode)(byte)((CycleTypeInfo >> 1) & 1);
                    }
                }
                if (firstItem.HasPackRemark)
                {
                    garravexData.Remark = firstItem.PackRemark;
                }
                if (firstItem.HasAdjacentInterval)
                {
                    // The adjacent-frame interval applies to the whole RS485 pack and is read from
                    // the first item.
                    garravexData.AdjacentInterval = firstItem.AdjacentInterval;
                }
                foreach (var itemMsg in listItem)
                {
                    GARRAVEXMessage Msg = new GARRAVEXMessage();
                    // As in the CAN decoder, FrameSend overwrites the SendNum that the header
                    // decode took from Cycle.
                    DecodeGARRAVEXItemToMsg(ref Msg, itemMsg);
                    Msg.Interval = itemMsg.FrameInterval;
                    Msg.SendNum = itemMsg.FrameSend;
                    // Per-frame send mode follows the same rule as CAN: it comes from the item
                    // only in cycle mode, and every other frame uses TIMER_SEND.
                    if (GARRAVEX.CycleType.CYCLE == garravexData.CycleMode && itemMsg.HasCycleType)
                    {
                        Msg.SendType = (GARRAVEX.SendMode)(byte)((itemMsg.CycleType >> 1) & 1);
                    }
                    else
                    {
                        Msg.SendType = GARRAVEX.SendMode.TIMER_SEND;
                    }
                    if (0 == itemMsg.ListAutoAddList.Count)
                    {
                        garravexData.messages.Add(Msg);
                    }
                    else
                    {
                        foreach (var autolist in itemMsg.ListAutoAddList)
                        {
                            DataAdd data = new DataAdd();
                            data.Enable = true;
                            data.StartByte = (byte)autolist.StartIndex;
                            data.Len = (byte)autolist.AddLengthType;
                            // Bit 0 is the counter byte order and the remaining bits are the data
                            // format. For example, ByteFormat 5 gives Order 1 and DataFormat 2.
                            data.Order = (byte)(autolist.ByteFormat & 0x1); ;
                            data.DataFormat = (byte)(autolist.ByteFormat >> 1);
                            data.StepLen = autolist.StepLength;
                            data.Max = autolist.UpperLimit;
                            Msg.ListDataAdd.Add(data);
                        }
                        garravexData.messages.Add(Msg);
                    }
                }
                // Each RS485 item becomes one message, whether or not it has auto-add entries.
                return true;
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
                return false;
            }

        }
        /// <summary>
        /// 解包DBCItem到消息（不解包信号）
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="item"></param>
        public static void DecodeGARRAVEXItemToMsg(ref GARRAVEXMessage Msg, GARRAVEXItem item)
        {
            try
            {
                // Unlike DecodeMessageSig, no presence flags are checked here, and the
                // send/receive mode and signals are not set.
                Msg.nMessage_Id = item.MessageID;
                Msg.Name = item.MsgName;
                Msg.MsgComment = item.MsgComment;
                Msg.nFrame = (byte)item.MessageType;
                // Cycle lands in SendNum, but both binary decoders overwrite it with FrameSend
                // right after this call.
                Msg.SendNum = item.Cycle;
                Msg.ListBinData = item.BinaryParam.ToArray().ToList<byte>();
                Msg.ListResHead = item.ResHead.ToArray().ToList<byte>();
                Msg.ListResTail = item.ResTail.ToArray().ToList<byte>();
                Msg.ResLen = item.Baud;
                // The bit layout matches DecodeMessageSig: bits 1–3 give DataType and bits 4–5
                // give InputType.
                Msg.DataType = (byte)((item.MessageType >> 1) & 0x7);
                Msg.InputType = (byte)((item.MessageType >> 4) & 0x03);
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed with no return value. The caller goes on
                // with a message that may be only partly filled.
                LogFile.LogErr(ex.ToString());
            }
        }
        #endregion
    }
}
