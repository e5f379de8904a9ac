/*
 * Turns a serialized TPacketSetStepGARRAVEX packet into GARRAVEX packages, SMBUS chips and custom
 * variable groups. Decode groups the items by GarravexIndex into CAN and RS485 packages and passes
 * each group to DecodeGarravex. DecodeGarravex splits a group by SignalType into send, auto and
 * period lists and decodes them in that order. Decode then reads the SMBUS data, and last the
 * custom groups, which refer to signals across everything decoded before. DecodeCanBin and
 * DecodeRs485Bin rebuild packages as message headers only, without signals. Each method catches
 * exceptions and logs them through LogFile.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Linq;

///dbc解包

namespace GARRAVEX.Net
{
    using GARRAVEX = Common.GARRAVEX;

    /// <summary>
    /// The class holds no state of its own; every member is static and works on the objects passed
    /// in.
    /// </summary>
    public class GARRAVEXDecodePlus
    {

        #region dbc数据解析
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
                SELNEVEX.TPacketSetStepGARRAVEX SetGarravexData = null;
                SetGarravexData = SELNEVEX.TPacketSetStepGARRAVEX.ParseFrom(garravexChar);
                // The caller's list is cleared in place and the group list is replaced, so results
                // from an earlier call do not mix with this one.
                listGarravex.Clear();
                cusVarGroups.ListCusGroup = new List<CustomVar>();
                //解包DBC包 
                int nCount = 0;
                if (SetGarravexData.GARRAVEXDataList != null && SetGarravexData.GARRAVEXDataList.Count > 0)
                {
                    if (SetGarravexData.HasCanGarravexCount)
                    {
                        // Without HasCanGarravexCount, nCount stays 0 and no CAN package is built,
                        // even when CAN items exist.
                        nCount = (int)SetGarravexData.CanGarravexCount;
                    }
                    for (int i = 0; i < nCount; i++)
                    {
                        GARRAVEX garravex = new GARRAVEX
                        {
                            sendType = GARRAVEX.Type.CAN
                        };
                        // Package numbers in GarravexIndex start at 1. ToList runs the filter at
                        // once, so the lambda sees the current i. With a count of 2 and items
                        // indexed 1, 1 and 2, package one gets two items and package two gets one.
                        // An index with no items makes DecodeGarravex return false, and that
                        // package is skipped.
                        if (DecodeGarravex(SetGarravexData.GARRAVEXDataList.Where(p => (i + 1 == (int)p.GarravexIndex)).ToList(), garravex, cusVarGroups))
                        {
                            listGarravex.Add(garravex);
                        }
                    }
                }
                if (SetGarravexData.GARRAVEX485DataList != null && SetGarravexData.GARRAVEX485DataList.Count > 0)
                {
                    if (SetGarravexData.HasRs485GarravexCount)
                    {
                        nCount = (int)SetGarravexData.Rs485GarravexCount;
                    }
                    for (int i = 0; i < nCount; i++)
                    {
                        GARRAVEX garravex = new GARRAVEX
                        {
                            sendType = GARRAVEX.Type.RS485
                        };
                        // RS485 packages use the same index grouping and are added after all CAN
                        // packages, so they follow them in listGarravex.
                        if (DecodeGarravex(SetGarravexData.GARRAVEX485DataList.Where(p => (i + 1 == (int)p.GarravexIndex)).ToList(), garravex, cusVarGroups))//解包class garravex
                        {
                            listGarravex.Add(garravex);
                        }
                    }
                }
                if (SetGarravexData.SmbusDataList != null && SetGarravexData.SmbusDataList.Count > 0)
                {
                    // The chip list is replaced only when SMBUS items exist. Otherwise Smbus keeps
                    // whatever it held before.
                    Smbus.listChip = new List<Chip>();
                    List<SELNEVEX.SmbusItem> smbusItem = SetGarravexData.SmbusDataList.ToList<SELNEVEX.SmbusItem>();
                    if (SetGarravexData.HasSmbusPath)
                    {
                        Smbus.Path = SetGarravexData.SmbusPath;
                    }
                    SmbusDecodePlus.DecodeSmbus(smbusItem, Smbus);
                }
                //解包自定义变量组（设置信号全局变量，名称，备注）
                if (SetGarravexData.CustomVarGroupList != null && SetGarravexData.CustomVarGroupList.Count > 0)
                {
                    // This step must come after the CAN, RS485 and SMBUS decoding, because custom
                    // groups refer to signals by their position in a list built from listGarravex
                    // and Smbus.
                    DecodeCustomVarGroup(SetGarravexData.CustomVarGroupList.ToList(), listGarravex, Smbus, cusVarGroups);
                }
                // When no indexed package was built, every CAN item is decoded into one new
                // GARRAVEX with default settings, without filtering by SignalType or index. A
                // failure there fails the whole call.
                if (listGarravex.Count == 0)
                {
                    GARRAVEX garravex = new GARRAVEX();
                    if (!DecodeSignalType0(SetGarravexData.GARRAVEXDataList.ToList(), ref garravex))
                    {
                        LogFile.LogErr(string.Format("解包信号类型{0}失败!", (int)GARRAVEX.SignalType.TYPE_SEND));
                        return false;
                    }
                    listGarravex.Add(garravex);
                }
                // A true result does not mean every package decoded. Packages whose DecodeGarravex
                // failed are simply left out.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, from parsing or from a decoder, ends the whole decode with false,
                // and the lists may already hold part of the result.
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
        public static bool DecodeGarravex(List<SELNEVEX.GARRAVEXItem> listGarravexData, GARRAVEX garravex, Grouping cusVarGroups)
        {
            try
            {
                // An empty group means no item carried this package index, and Decode treats that
                // as no package.
                if (listGarravexData.Count == 0)
                {
                    return false;
                }
                // Package-level settings are read from the first item only. The other items in the
                // group supply only their signals.
                if (listGarravexData.First().HasPath)
                {
                    garravex.GARRAVEXFilePath = listGarravexData.First().Path;
                }
                if (listGarravexData.First().HasInterfaceID)
                {
                    garravex.CanID = listGarravexData.First().InterfaceID;
                }
                if (listGarravexData.First().HasCommParam)
                {
                    garravex.CommBaud = listGarravexData.First().CommParam;
                }
                if (listGarravexData.First().HasAuxID)
                {
                    // IsAuxChl is read only when HasAuxID is set, and only the value 1 counts as
                    // true.
                    garravex.IsAuxChl = (listGarravexData.First().IsAuxChl == 1) ? true : false;
                }
                if (garravex.sendType == GARRAVEX.Type.RS485)
                {
                    // For RS485, the stored interface ID is reduced by 8, so a stored 10 gives
                    // CanID 2.
                    garravex.CanID = garravex.CanID - 8;
                    if (listGarravexData.First().HasAdjacentInterval)
                    {
                        // In this method, AdjacentInterval is taken only for RS485 packages.
                        garravex.AdjacentInterval = listGarravexData.First().AdjacentInterval;
                    }
                }
                else
                {
                    // The CAN FD flag, the message channel and the comm box type are read only for
                    // CAN packages.
                    if (listGarravexData.First().HasIsCanFD)
                    {
                        garravex.CanFD = (byte)listGarravexData.First().IsCanFD;
                    }
                    if (listGarravexData.First().HasMessageChannel)
                    {
                        garravex.MsgChl = (sbyte)listGarravexData.First().MessageChannel;
                    }
                    if (listGarravexData.First().HasCommBox)
                    {
                        garravex.CommBoxType = (byte)listGarravexData.First().CommBox;
                    }
                }
                // Items are split by SignalType, and items of any other type are ignored.
                List<SELNEVEX.GARRAVEXItem> listSendType = listGarravexData.Where(p => p.SignalType == (uint)GARRAVEX.SignalType.TYPE_SEND).ToList();
                List<SELNEVEX.GARRAVEXItem> listAutoType = listGarravexData.Where(p => p.SignalType == (uint)GARRAVEX.SignalType.TYPE_AUTO).ToList();
                List<SELNEVEX.GARRAVEXItem> listPeriodType = listGarravexData.Where(p => p.SignalType == (uint)GARRAVEX.SignalType.TYPE_PERIOD).ToList();
                // The order matters. Send-type items create the messages and signals, auto-type
                // items then link custom groups to those signals, and period-type items change or
                // extend the same messages. A failure in any step logs the type number and drops
                // the whole package.
                if (listSendType != null && listSendType.Count > 0 && !DecodeSignalType0(listSendType, ref garravex))
                {
                    LogFile.LogErr(string.Format("解包信号类型{0}失败!", (int)GARRAVEX.SignalType.TYPE_SEND));
                    return false;
                }
                if (listAutoType != null && listAutoType.Count > 0 && !DecodeSignalType1(listAutoType, ref garravex, cusVarGroups))
                {
                    LogFile.LogErr(string.Format("解包信号类型{0}失败!", (int)GARRAVEX.SignalType.TYPE_AUTO));
                    return false;
                }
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
        public static bool DecodeSignalType0(List<SELNEVEX.GARRAVEXItem> listItem, ref GARRAVEX garravexData)
        {
            try
            {
                if (garravexData.sendType == GARRAVEX.Type.RS485)
                {
                    Dictionary<string, List<SELNEVEX.GARRAVEXItem>> dicMsg = new Dictionary<string, List<SELNEVEX.GARRAVEXItem>>();
                    //保存报文信息
                    foreach (var tmpItem in listItem)
                    {
                        // For RS485, items that share a MsgName form one message, whatever their
                        // MessageID.
                        if (!dicMsg.ContainsKey(tmpItem.MsgName))
                        {
                            dicMsg[tmpItem.MsgName] = new List<SELNEVEX.GARRAVEXItem>();
                        }
                        dicMsg[tmpItem.MsgName].Add(tmpItem);
                    }
                    //对每个报文解包
                    foreach (var msgItem in dicMsg)
                    {
                        GARRAVEXMessage garravexMsg = new GARRAVEXMessage();
                        if (DecodeMessageSig(msgItem.Value, garravexMsg))
                        {
                            garravexData.messages.Add(garravexMsg);
                        }
                    }
                }
                else//CAN数据解包
                {
                    Dictionary<uint, List<SELNEVEX.GARRAVEXItem>> dicMsg = new Dictionary<uint, List<SELNEVEX.GARRAVEXItem>>();
                    foreach (var tmpItem in listItem)
                    {
                        // For CAN, items that share a MessageID form one message, and the first
                        // item of each group supplies the header.
                        if (!dicMsg.ContainsKey(tmpItem.MessageID))
                        {
                            dicMsg[tmpItem.MessageID] = new List<SELNEVEX.GARRAVEXItem>();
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
                        // For CAN multiplexing, SELECT signals act as selectors. Each MULTIPLEXOR
                        // signal records which selector, and which of its values, switches it in.
                        List<GARRAVEXSignal> listSelSig = garravexMsg.vSignals.FindAll(p => p.CtrlType == GARRAVEX.CtrlSignalType.SELECT);
                        if (listSelSig != null && listSelSig.Count > 0)
                        {
                            List<GARRAVEXSignal> listMulSig = garravexMsg.vSignals.FindAll(p => p.CtrlType == GARRAVEX.CtrlSignalType.MULTIPLEXOR);
                            if (listMulSig != null && listMulSig.Count > 0)
                            {
                                foreach (var temp in listMulSig)
                                {
                                    // The raw item is found by signal name, taking the first
                                    // match, to read its selector index and multiplexor value.
                                    // Both default to 0 when absent.
                                    int nTemp = msgItem.Value.FindIndex(p => p.SignalName.Equals(temp.strName));
                                    if (nTemp != -1)
                                    {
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
                                        // CtrlSignalIndex counts the SELECT signals in message
                                        // order and is ignored when out of range. Example: with
                                        // selectors A and B, a multiplexor with CtrlSignalIndex 1
                                        // and MultiplexorValue 3 gets DicMultiplexorValue["B"] =
                                        // "3".
                                        if (nCtrlSig < listSelSig.Count)
                                        {
                                            temp.DicMultiplexorValue[listSelSig[(int)nCtrlSig].strName] = nMulVal.ToString();
                                        }

                                    }
                                }
                            }
                        }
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
        /// 解包一个报文的信号
        /// </summary>
        /// <param name="listData"></param>
        /// <param name="Msg"></param>
        /// <returns></returns>
        public static bool DecodeMessageSig(List<SELNEVEX.GARRAVEXItem> listData, GARRAVEXMessage Msg)
        {
            try
            {
                for (int i = 0; i < listData.Count; i++)
                {
                    //保存第一个信号时，初始化报文信息
                    GARRAVEXSignal sig = new GARRAVEXSignal();
                    // The first item supplies the message header. The header must be set before
                    // the signal fields, because ValueType is derived from Msg.DataType.
                    if (0 == i)
                    {
                        Msg.nMessage_Id = listData[i].MessageID;
                        Msg.Name = listData[i].MsgName;
                        Msg.MsgComment = listData[i].MsgComment;
                        // nFrame keeps only the low 8 bits of MessageType.
                        Msg.nFrame = (byte)listData[i].MessageType;
                        if (listData[i].HasBinaryParam)
                        {
                            // The Has checks leave the new message's defaults in place when the
                            // item carries no value.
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
                            Msg.ResLen = listData[i].Baud;
                        }
                        if (listData[i].HasMessageType)
                        {
                            // MessageType packs DataType in bits 1-3, InputType in bits 4-5 and
                            // SendReceiveMode in bits 6-7. For example, 0x5A gives 5, 1 and 1.
                            Msg.DataType = (byte)((listData[i].MessageType >> 1) & 0x7);
                            Msg.InputType = (byte)((listData[i].MessageType >> 4) & 0x03);
                            Msg.SendReceiveMode = (BmsEnum.TxRxModes)(byte)((listData[i].MessageType >> 6) & 0x03);
                        }
                    }
                    // Each item becomes one signal, in item order, with scale, offset, bit
                    // position, range and names copied as stored.
                    sig.dFactor = listData[i].Scale;
                    sig.dOffset = listData[i].Offset;
                    sig.iStartBit = listData[i].StartPos;
                    sig.iLength = listData[i].Length;
                    sig.dMaxinum = listData[i].MaxValue;
                    sig.dMininum = listData[i].MinValue;
                    sig.IsSigned = listData[i].IsSigned;
                    // ByteFormat packs the byte order in bit 0, DataFormat in bits 1-4 and a value
                    // flag in bits 5-6. For example, 0x23 gives order 1, format 1 and flag 1.
                    byte byOrder = (byte)(listData[i].ByteFormat & 0x01);
                    sig.Order = byOrder;
                    sig.GlobalVariable = listData[i].GlobalVariable;
                    sig.DataPos = listData[i].DataPos;
                    sig.AuxID = listData[i].AuxID;
                    sig.strComment = listData[i].SignalComment;
                    sig.Unit = listData[i].Unit;
                    sig.strName = listData[i].SignalName;
                    // A signal with no receivers gets GARRAVEX.DefVector as its single receiver.
                    if (sig.Receiver == null || sig.Receiver.Count == 0)
                    {
                        sig.Receiver.Add(GARRAVEX.DefVector);
                    }
                    if (listData[i].HasSignalDataType)
                    {
                        // DataType keeps the signal's default unless the item carries
                        // SignalDataType.
                        sig.DataType = (byte)listData[i].SignalDataType;
                    }
                    byte byDataFormat = (byte)((listData[i].ByteFormat >> 1) & 0x0F);
                    sig.DataFormat = byDataFormat;
                    byte byValue = (byte)((listData[i].ByteFormat >> 5) & 0x03);//符号位
                    // ValueType depends on the message's DataType, the format and the sign.
                    // EndianType depends on the order, the format and the flag in bits 5-6.
                    sig.ValueType = BmsEnum.ConvertValueTypes((BmsEnum.DataTypes)Msg.DataType, byDataFormat, sig.IsSigned);
                    sig.EndianType = BmsEnum.ConvertEndianTypes(byOrder, byDataFormat, byValue);
                    if (listData[i].HasCtrlSignalType)
                    {
                        // DecodeSignalType0 later uses CtrlType to find the SELECT and MULTIPLEXOR
                        // signals.
                        sig.CtrlType = (GARRAVEX.CtrlSignalType)listData[i].CtrlSignalType;
                    }
                    Msg.vSignals.Add(sig);
                }
                // The method returns true even for an empty list, and Msg then keeps its default
                // header.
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
        public static bool DecodeSignalType1(List<SELNEVEX.GARRAVEXItem> listItem, ref GARRAVEX garravexData, Grouping cusVarGroups)
        {
            try
            {
                // Auto-type groups are named with the package prefix. With prefix P and GroupsName
                // G, the name is "P_G", so the same group name in two packages stays distinct.
                string strPrefix = garravexData.GetPrefix(string.Empty);
                foreach (var item in listItem)
                {
                    //解包
                    Byte[] bysParamGroup = item.ParamGroup.ToArray<Byte>();//获取自动变化信号组合信息
                    CustomVar cusGroup = new CustomVar();
                    cusGroup.Name = string.Format("{0}_{1}", strPrefix, item.GroupsName);
                    cusGroup.CusType = (byte)item.CalculateType;
                    cusGroup.Unit = item.Unit;
                    cusGroup.DataPos = item.DataPos;
                    cusGroup.AuxID = item.AuxID;
                    cusGroup.GlobalVar = item.GlobalVariable;
                    // A group is kept only when SetListSignalGlobal accepts its ParamGroup bytes.
                    // Those bytes fill the ListSignalGlobal that the loop below matches on.
                    if (cusGroup.SetListSignalGlobal(bysParamGroup))
                    {
                        // This lookup compares stored names with the bare GroupsName and the
                        // DataPos, and the group is added only when nothing matches.
                        if (cusVarGroups.ListCusGroup.FindIndex(p => p.Name.Equals(item.GroupsName) && p.DataPos == cusGroup.DataPos) == -1)
                        {
                            cusVarGroups.ListCusGroup.Add(cusGroup);
                        }
                    }
                }
                // Every group collected so far, including groups from earlier packages, is matched
                // against this package's signals by GlobalVariable. Each match is linked both
                // ways: the signal lists the group name, and the group lists the signal text. The
                // Contains checks keep each link single across repeated calls.
                foreach (var tmpCus in cusVarGroups.ListCusGroup)
                {
                    foreach (var tmpMsg in garravexData.messages)
                    {
                        foreach (var tmpSig in tmpMsg.vSignals)
                        {
                            if (tmpCus.ListSignalGlobal.Contains(tmpSig.GlobalVariable))
                            {
                                if (!tmpSig.ListCustomVar.Contains(tmpCus.Name))
                                {
                                    tmpSig.ListCustomVar.Add(tmpCus.Name);
                                }
                                // GetIfStr with the package prefix gives the signal text that the
                                // group stores.
                                string strName = tmpSig.GetIfStr(strPrefix);
                                if (!tmpCus.ListSignalStr.Contains(strName))
                                {
                                    tmpCus.ListSignalStr.Add(strName);
                                }
                            }
                        }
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
        /// 解包自定义变量组
        /// </summary>
        /// <param name="listItem"></param>
        /// <param name="listGarravex"></param>
        /// <param name="Smbus"></param>
        /// <param name="cusVarGroups"></param>
        /// <returns></returns>
        public static bool DecodeCustomVarGroup(List<SELNEVEX.GARRAVEXItem> listItem, List<GARRAVEX> listGarravex, SMBUS Smbus, Grouping cusVarGroups)
        {
            try
            {
                // listTotalAllIfStr is the index space for signal references. ParamGroup numbers
                // and SignalGlo values are positions in it, and it is built from all packages and
                // Smbus with a fresh Grouping.
                List<string> listTotalAllIfStr = Grouping.GetAllIfStr(listGarravex, Smbus, new Grouping());
                foreach (var item in listItem)
                {
                    //解包
                    Byte[] bysParamGroup = item.ParamGroup.ToArray<Byte>();//获取自定义变量报文信号信息
                    CustomVar cusGroup = new CustomVar();
                    // Unlike auto-type groups, these groups keep GroupsName without a prefix.
                    cusGroup.Name = item.GroupsName;
                    cusGroup.CusType = (byte)item.CalculateType;
                    cusGroup.Unit = item.Unit;
                    cusGroup.DataPos = item.DataPos;
                    cusGroup.AuxID = item.AuxID;
                    cusGroup.GlobalVar = item.GlobalVariable;
                    // A join group is built from an ordered list of parts, each either a
                    // referenced signal or a literal string. Join groups are added without a name
                    // check.
                    if (cusGroup.CusType == (byte)CustomVar.CustomType.Join)//字符串拼接类型
                    {
                        cusGroup.JoinInfo = new GarravexJoin();
                        // nCount comes from ListJoinItemCount, and indexes 0..nCount-1 read
                        // ListJoinItemList in order, so the parts keep their stored order.
                        int nCount = item.ListJoinItemCount;
                        for (int i = 0; i < nCount; ++i)
                        {
                            SELNEVEX.JoinItem itemJoin = item.ListJoinItemList[i];
                            GarravexJoinItem tmpInfo = new GarravexJoinItem();
                            tmpInfo.JoinType = (BmsEnum.JoinTypes)itemJoin.JoinType;
                            if (BmsEnum.JoinTypes.Signal == tmpInfo.JoinType)
                            {
                                // A missing or out-of-range SignalGlo leaves JoinContent unset,
                                // but the part is still appended, so the positions of the other
                                // parts do not shift.
                                if (itemJoin.HasSignalGlo && itemJoin.SignalGlo < listTotalAllIfStr.Count)
                                {
                                    tmpInfo.JoinContent = listTotalAllIfStr[(int)itemJoin.SignalGlo];
                                    // SetJoinSignalInfo receives the signal text, the packages and
                                    // Smbus to fill tmpInfo.JoinSignal.
                                    cusVarGroups.SetJoinSignalInfo(tmpInfo.JoinContent, listGarravex, Smbus, tmpInfo.JoinSignal);

                                }
                            }
                            else if (BmsEnum.JoinTypes.JoinChar == tmpInfo.JoinType && itemJoin.HasJoinChar)
                            {
                                // A JoinChar part without a stored string is appended with
                                // JoinContent unset.
                                tmpInfo.JoinContent = itemJoin.JoinChar;
                            }
                            cusGroup.JoinInfo.ListJoinItem.Add(tmpInfo);
                        }
                        cusVarGroups.ListCusGroup.Add(cusGroup);
                    }
                    else
                    {
                        // When present, the GarravexAddParamGroup bytes are appended after
                        // ParamGroup, and both are parsed together as one list.
                        if (item.HasGarravexAddParamGroup)//2018/04/27之后添加
                        {
                            List<byte> listItemParam = new List<byte>();
                            listItemParam.AddRange(bysParamGroup.ToArray<byte>());
                            listItemParam.AddRange(item.GarravexAddParamGroup.ToArray<byte>());
                            if (cusGroup.SetListSignalGlobal(listItemParam.ToArray()))
                            {
                                //解包数值组合
                                if (cusVarGroups.ListCusGroup.FindIndex(p => p.Name.Equals(item.GroupsName)) == -1)
                                {
                                    //生成string组合信息
                                    for (int i = 0; i < cusGroup.ListSignalGlobal.Count; ++i)
                                    {
                                        // Each global number becomes its signal text, and numbers
                                        // beyond the list are skipped. ListSignalGlobal {0, 5}
                                        // with three known signals yields only entry 0.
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
                        else
                        {
                            // Without the extra bytes, only ParamGroup is parsed. The rest matches
                            // the branch above, and a name already in ListCusGroup keeps the
                            // earlier group.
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
                // SetSignalListCustomVar runs once, over all packages and Smbus, after every group
                // is collected.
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
        public static bool DecodeSignalType2(List<SELNEVEX.GARRAVEXItem> listItem, ref GARRAVEX garravexData)
        {
            try
            {
                // Period-type items are grouped by MessageID and merged into the messages built
                // from send-type items, with signals matched by name.
                Dictionary<uint, List<SELNEVEX.GARRAVEXItem>> dicMsg = new Dictionary<uint, List<SELNEVEX.GARRAVEXItem>>();
                foreach (var tmpItem in listItem)
                {
                    if (!dicMsg.ContainsKey(tmpItem.MessageID))
                    {
                        dicMsg[tmpItem.MessageID] = new List<SELNEVEX.GARRAVEXItem>();
                    }
                    dicMsg[tmpItem.MessageID].Add(tmpItem);
                }
                foreach (var msgItem in dicMsg)
                {

                    // Messages are looked up by nMessage_Id, including RS485 messages, which
                    // DecodeSignalType0 grouped by name.
                    int nIndex = garravexData.messages.FindIndex(p => p.nMessage_Id == msgItem.Key);
                    if (nIndex != -1)
                    {
                        //当数据中存在报文时
                        for (int i = 0; i < msgItem.Value.Count; ++i)
                        {
                            // The first signal with the same name is changed in place, and later
                            // items with that name change it again.
                            int nIndexSig = garravexData.messages[nIndex].vSignals.FindIndex(p => p.strName.Equals(msgItem.Value[i].SignalName));
                            if (nIndexSig != -1)
                            {
                                //报文信号存在,修改可写、cycle
                                GARRAVEXSignal sig = garravexData.messages[nIndex].vSignals[nIndexSig];
                                // An existing signal becomes READ_WRITE and takes MinValue as its
                                // starting value. nRawValue is then computed from that value with
                                // the signal's own factor, offset and length.
                                sig.ReadWrite = GARRAVEX.ReadWrite.READ_WRITE;
                                sig.dValue = msgItem.Value[i].MinValue;
                                sig.dMaxinum = msgItem.Value[i].MaxValue;
                                sig.nRawValue = GARRAVEX.GetRawValue(sig.dValue, sig.dFactor, sig.dOffset, (int)sig.iLength);
                                sig.CycleTime = msgItem.Value[i].Cycle;
                                sig.StepLength = (int)msgItem.Value[i].StepLength;
                            }
                            else
                            {
                                //报文信号不存在，添加信号
                                GARRAVEXSignal sig = new GARRAVEXSignal();
                                // A signal missing from the message is added as write-only with
                                // the item's layout. nRawValue must be computed only after
                                // dFactor, dOffset and iLength are set.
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
                                garravexData.messages[nIndex].vSignals.Add(sig);
                            }
                        }
                    }
                    else//当数据中不存在此报文时
                    {
                        // A message absent from the package is created with only the ID, name,
                        // comment and nFrame of its first item. DataType and the other header
                        // fields keep their defaults.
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
                        // The new message goes to the end of the list, after all messages from
                        // send-type items.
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
        /// <summary>
        /// 解包CAN DBC二进制文件
        /// </summary>
        /// <param name="listItem"></param>
        /// <param name="garravexData"></param>
        /// <returns></returns>
        public static bool DecodeCanBin(List<SELNEVEX.GARRAVEXItem> listItem, GARRAVEX garravexData)
        {
            try
            {
                // An empty list returns false before garravexData is touched. Package-level fields
                // come from the first item only.
                if (listItem.Count == 0)
                {
                    return false;
                }

                var firstItem = listItem.First();
                if (firstItem.HasPackInterval)
                {
                    garravexData.Interval = firstItem.PackInterval;
                }
                if (firstItem.HasPackSend)
                {
                    garravexData.SendNum = firstItem.PackSend;
                }
                if (firstItem.HasInterfaceID)
                {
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
                    uint CycleTypeInfo = firstItem.CycleType;
                    // Bit 0 of CycleType sets CycleMode. Only in SWITCH mode is bit 1 read, as the
                    // send mode for the whole package.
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
                // Messages are built one per item, in list order. DecodeSignalType0, by contrast,
                // groups items by ID.
                foreach (var item in listItem)
                {
                    GARRAVEXMessage Msg = new GARRAVEXMessage();
                    DecodeGARRAVEXItemToMsg(ref Msg, item);
                    // FrameInterval and FrameSend overwrite what DecodeGARRAVEXItemToMsg set,
                    // including the SendNum it took from Cycle.
                    Msg.Interval = item.FrameInterval;
                    Msg.SendNum = item.FrameSend;

                    // In CYCLE mode, each message takes its send mode from bit 1 of its own
                    // CycleType. In every other case, SWITCH mode included, messages use
                    // TIMER_SEND.
                    if (GARRAVEX.CycleType.CYCLE == garravexData.CycleMode && item.HasCycleType)
                    {
                        Msg.SendType = (GARRAVEX.SendMode)(byte)((item.CycleType >> 1) & 1);
                    }
                    else
                    {
                        Msg.SendType = GARRAVEX.SendMode.TIMER_SEND;
                    }
                    // The message is added either way. When auto-increment entries exist, each is
                    // first attached as an enabled DataAdd with its start byte, length type,
                    // order, step and upper limit.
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
                            data.Len = (byte)autolist.AddLengthType;
                            data.Order = (byte)autolist.ByteFormat;
                            data.StepLen = autolist.StepLength;
                            data.Max = autolist.UpperLimit;
                            Msg.ListDataAdd.Add(data);
                        }
                        garravexData.messages.Add(Msg);
                    }
                }
                // The method returns true once every item is added, even if
                // DecodeGARRAVEXItemToMsg logged an error for some of them.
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
        public static bool DecodeRs485Bin(List<SELNEVEX.GARRAVEXItem> listItem, GARRAVEX garravexData)
        {
            try
            {
                if (listItem.Count == 0)
                {
                    return false;
                }

                // The layout matches DecodeCanBin, without the CAN-only fields: CAN FD, channel
                // and comm box.
                var firstItem = listItem.First();
                if (firstItem.HasPackInterval)
                {
                    garravexData.Interval = firstItem.PackInterval;
                }
                if (firstItem.HasPackSend)
                {
                    garravexData.SendNum = firstItem.PackSend;
                }
                if (firstItem.HasInterfaceID)
                {
                    // As in DecodeGarravex, the RS485 interface ID is reduced by 8, but here only
                    // when the item carries one.
                    garravexData.CanID = firstItem.InterfaceID - 8;
                }
                if (firstItem.HasCycleType)//解包switch类型
                {
                    uint CycleTypeInfo = firstItem.CycleType;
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
                    garravexData.AdjacentInterval = firstItem.AdjacentInterval;
                }
                foreach (var itemMsg in listItem)
                {
                    GARRAVEXMessage Msg = new GARRAVEXMessage();
                    DecodeGARRAVEXItemToMsg(ref Msg, itemMsg);
                    Msg.Interval = itemMsg.FrameInterval;
                    Msg.SendNum = itemMsg.FrameSend;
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
                            // Unlike the CAN version, ByteFormat is split into parts. Bit 0 is the
                            // order and the higher bits are the DataFormat, so 0x05 gives order 1
                            // and format 2.
                            data.Order = (byte)(autolist.ByteFormat & 0x1); ;
                            data.DataFormat = (byte)(autolist.ByteFormat >> 1);
                            data.StepLen = autolist.StepLength;
                            data.Max = autolist.UpperLimit;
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
        /// 解包DBCItem到消息（不解包信号）
        /// </summary>
        /// <param name="Msg"></param>
        /// <param name="item"></param>
        public static void DecodeGARRAVEXItemToMsg(ref GARRAVEXMessage Msg, SELNEVEX.GARRAVEXItem item)
        {
            try
            {
                // Fills only the message header, and SendNum takes the item's Cycle, which both
                // Bin decoders then replace. An exception is logged and not rethrown, so Msg may
                // be left partly filled while the caller goes on.
                Msg.nMessage_Id = item.MessageID;
                Msg.Name = item.MsgName;
                Msg.MsgComment = item.MsgComment;
                Msg.nFrame = (byte)item.MessageType;
                Msg.SendNum = item.Cycle;
                // BinaryParam, ResHead and ResTail are copied into new lists without any Has
                // checks, unlike in DecodeMessageSig.
                Msg.ListBinData = item.BinaryParam.ToArray().ToList<byte>();
                Msg.ListResHead = item.ResHead.ToArray().ToList<byte>();
                Msg.ListResTail = item.ResTail.ToArray().ToList<byte>();
                Msg.ResLen = item.Baud;
                // The bit layout is the same as in DecodeMessageSig, but SendReceiveMode is not
                // read here.
                Msg.DataType = (byte)((item.MessageType >> 1) & 0x7);
                Msg.InputType = (byte)((item.MessageType >> 4) & 0x03);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        #endregion
    }
}
