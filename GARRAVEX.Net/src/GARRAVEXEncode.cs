/*
 * Turns a parsed GARRAVEX description and custom-variable groups into BTSCS.GARRAVEXItem protobuf
 * records and files them into numbered packs of at most PackMaxSize serialized bytes. Each Encode*
 * method walks messages or signals and starts a builder with CopyMsgSigParam for the fields taken
 * from a message and a signal. It then sets the fields its kind of item needs, hands the built
 * item to EncodePackData and raises the caller's nTotal counter. The same dicPackData dictionary
 * and nTotal are passed through several calls, so items from later calls keep filling the last
 * pack. Every bool method catches exceptions, logs them and returns false, and the two void
 * helpers only log.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GARRAVEX.Net
{
    /// <summary>
    /// Holds no state of its own: every method is static, and all state lives in the dictionary and
    /// counter the caller passes in.
    /// </summary>
    public class GARRAVEXEncode
    {
        /// <summary>
        /// 一个包的最大字节数
        /// </summary>
        private const int PackMaxSize = 3500;

        /// <summary>
        /// Encodes the read signals (type 0) and then the write signals (type 2) of one GARRAVEX
        /// into the same packs, and nTotal keeps growing across both. A failure in the first step
        /// returns before the second runs, and items already packed stay in dicPackData.
        /// </summary>
        public static bool Encode(Common.GARRAVEX garravex, Dictionary<Int32, List<BTSCS.GARRAVEXItem>> dicPackData, int nGarravexIndex, ref UInt32 nTotal)
        {
            try
            {
                if(!EncodeSignalType0(garravex, dicPackData, nGarravexIndex, ref nTotal))
                {
                    Common.LogFile.LogErr(string.Format("打包信号类型{0}失败!", 0));
                    return false;
                }
                if(!EncodeSignalType2(garravex, dicPackData, nGarravexIndex, ref nTotal))
                {
                    Common.LogFile.LogErr(string.Format("打包信号类型{0}失败!", 2));
                    return false;
                }
                return true;
            }
            catch(Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Builds one item for each signal whose ReadWrite is E_Read or E_ReadWrite, across all
        /// messages in order; write-only signals are left to EncodeSignalType2. Protocol-specific
        /// fields are added only for ISO15765 and CAN, so other send types get just the
        /// CopyMsgSigParam fields plus the identity fields set below.
        /// </summary>
        public static bool EncodeSignalType0(Common.GARRAVEX garravex, Dictionary<Int32, List<BTSCS.GARRAVEXItem>> dicPackData, int nGarravexIndex, ref UInt32 nTotal)
        {
            try
            {
                UInt32 interfaceID = garravex.CanID;
                // ISO15765 and SAEJ1939 items use CanID + 8 as their interface ID. Every Encode*
                // method that takes a GARRAVEX applies the same offset, so a change made in only
                // one of them would make items of one GARRAVEX disagree.
                if (garravex.sendType == Common.GARRAVEX.Type.ISO15765 || garravex.sendType == Common.GARRAVEX.Type.SAEJ1939) interfaceID += 8;
                foreach (Common.GARRAVEXMessage msg in garravex.messages)
                {
                    // The multiplexor signals of this message, in declaration order. A signal's
                    // position in this list is the number stored in CtrlSignalIndex below, so
                    // reordering vSignals changes the indexes that are sent.
                    var listCtrlSig = msg.vSignals.FindAll(p =>
                    {
                        return p.CtrlType == Common.GARRAVEX.CtrlSignalType.E_Multiplexor;
                    });
                    foreach (var item in msg.vSignals)
                    {
                        if (item.ReadWrite == Common.GARRAVEX.ReadWrite.E_Read || item.ReadWrite == Common.GARRAVEX.ReadWrite.E_ReadWrite)
                        {
                            BTSCS.GARRAVEXItem.Builder builder = new BTSCS.GARRAVEXItem.Builder();
                            // bWrite is false here, so MinValue keeps the signal minimum; for
                            // ISO15765 and CAN the MessageType and ByteFormat set there are
                            // replaced below.
                            CopyMsgSigParam(ref builder, msg, item);
                            builder.GlobalVariable = item.GlobalVariable;
                            builder.AuxID = item.AuxID;
                            builder.DataPos = item.DataPos;
                            builder.InterfaceID = interfaceID;
                            builder.Path = garravex.GARRAVEXFilePath;
                            builder.GarravexIndex = (UInt32)nGarravexIndex;
                            // Set only when the flag is true; otherwise IsAuxChl keeps the builder
                            // default.
                            if (garravex.IsAuxChl)
                            {
                                builder.IsAuxChl = 1;
                            }
                            // A blank or whitespace-only baud string leaves CommParam unset.
                            if (!string.IsNullOrWhiteSpace(garravex.CommBaud))
                            {
                                builder.CommParam = garravex.CommBaud;
                            }
                            if (garravex.sendType == Common.GARRAVEX.Type.ISO15765)
                            {
                                builder.IsSigned = Common.BmsEnum.IsSigned(item.ValueType);
                                // MessageType packs four fields into one byte: bit 0 is set when a
                                // response length exists, bits 1-3 hold DataType, bits 4-5
                                // InputType and bits 6-7 SendReceiveMode, each masked so it cannot
                                // spill into its neighbour. Example: ResLen 8, DataType 3,
                                // InputType 1 and mode 2 give 1 | 6 | 16 | 128 = 151.
                                byte byteMsgType = (byte)((msg.ResLen == 0) ? 0 : 1);
                                byteMsgType |= (byte)((msg.DataType & 0x07) << 1);
                                byteMsgType |= (byte)((msg.InputType & 0x03) << 4);
                                byteMsgType |= (byte)(((int)msg.SendReceiveMode & 0x03) << 6);
                                builder.MessageType = byteMsgType;
                                // For a normal endian type, bit 0 holds the endian value itself
                                // and the bits from 1 up hold the format type returned by
                                // ConvertFormatType.
                                if (Common.BmsEnum.IsNormalEndianType(item.EndianType))
                                {
                                    builder.ByteFormat = Convert.ToByte(item.EndianType);
                                    builder.ByteFormat |= (byte)(Convert.ToByte(Common.BmsEnum.ConvertFormatType(item.ValueType, item.EndianType)) << 1);
                                }
                                else
                                {
                                    // For the other orders, bit 0 is forced to the Intel value and
                                    // the distance of EndianType from the first order of its width
                                    // (ABCD or ABCDEFGH) goes into bits 5 and up. An EndianType
                                    // two steps past ABCD adds 2 << 5 = 64. Value types that
                                    // support neither width get nothing from the order.
                                    builder.ByteFormat = (byte)Common.GARRAVEX.Order_Type.E_IntelFormat;
                                    builder.ByteFormat |= (byte)(Convert.ToByte(Common.BmsEnum.ConvertFormatType(item.ValueType, item.EndianType)) << 1);
                                    if (Common.BmsEnum.IsSupportSpecialEndian32(item.ValueType))
                                    {
                                        builder.ByteFormat |= (byte)((byte)(item.EndianType - Common.BmsEnum.EndianTypes.ABCD) << 5);
                                    }
                                    else if (Common.BmsEnum.IsSupportSpecialEndian64(item.ValueType))
                                    {
                                        builder.ByteFormat |= (byte)((byte)(item.EndianType - Common.BmsEnum.EndianTypes.ABCDEFGH) << 5);
                                    }
                                }
                                builder.SignalDataType = item.DataType;
                                builder.AdjacentInterval = garravex.AdjacentInterval;
                            }
                            else if (garravex.sendType == Common.GARRAVEX.Type.CAN)
                            {
                                // CAN uses the same ByteFormat layout as ISO15765 but sets no
                                // MessageType byte, SignalDataType or AdjacentInterval; it adds
                                // the multiplexing fields and the CAN FD flag instead.
                                builder.IsSigned = Common.BmsEnum.IsSigned(item.ValueType);
                                if (Common.BmsEnum.IsNormalEndianType(item.EndianType))
                                {
                                    builder.ByteFormat = Convert.ToByte(item.EndianType);
                                    builder.ByteFormat |= (byte)(Convert.ToByte(Common.BmsEnum.ConvertFormatType(item.ValueType, item.EndianType)) << 1);
                                }
                                else
                                {
                                    builder.ByteFormat = (byte)Common.GARRAVEX.Order_Type.E_IntelFormat;
                                    builder.ByteFormat |= (byte)(Convert.ToByte(Common.BmsEnum.ConvertFormatType(item.ValueType, item.EndianType)) << 1);
                                    if (Common.BmsEnum.IsSupportSpecialEndian32(item.ValueType))
                                    {
                                        builder.ByteFormat |= (byte)((byte)(item.EndianType - Common.BmsEnum.EndianTypes.ABCD) << 5);
                                    }
                                    else if (Common.BmsEnum.IsSupportSpecialEndian64(item.ValueType))
                                    {
                                        builder.ByteFormat |= (byte)((byte)(item.EndianType - Common.BmsEnum.EndianTypes.ABCDEFGH) << 5);
                                    }
                                }
                                builder.CtrlSignalType = (byte)item.CtrlType;
                                // A multiplexor signal stores its own position in listCtrlSig,
                                // found by name; if two multiplexors share a name, FindIndex
                                // returns the first one.
                                if (item.CtrlType == Common.GARRAVEX.CtrlSignalType.E_Multiplexor)
                                {
                                    var index = 0;
                                    if (listCtrlSig != null)
                                    {
                                        index = listCtrlSig.FindIndex(p =>
                                        {
                                            return p.strName.Equals(item.strName);
                                        });
                                    }
                                    // When no name matches, FindIndex returns -1. The code logs it
                                    // and goes on, and the cast to Byte then stores 255.
                                    if (index == -1)
                                    {
                                        Common.LogFile.LogErr(string.Format("消息{0},信号{1}打包异常", msg.Name, item.strName));
                                    }
                                    builder.CtrlSignalIndex = (Byte)index;
                                }
                                else if (item.CtrlType == Common.GARRAVEX.CtrlSignalType.E_Multiplexor_Val)
                                {
                                    // Each entry of DicMultiplexorValue names a multiplexor and
                                    // gives a value. Every entry writes CtrlSignalIndex and
                                    // MultiplexorValue on the same builder, so after the loop
                                    // these fields hold the entry that was enumerated last.
                                    foreach (var temp in item.DicMultiplexorValue)
                                    {
                                        var index = 0;
                                        if (listCtrlSig != null)
                                        {
                                            index = listCtrlSig.FindIndex(p =>
                                            {
                                                return p.strName.Equals(temp.Key);
                                            });
                                        }
                                        if (index == -1)
                                        {
                                            Common.LogFile.LogErr(string.Format("消息{0},信号{1}打包异常", msg.Name, item.strName));
                                        }
                                        builder.CtrlSignalIndex = (Byte)index;
                                        uint value = 0;
                                        // A value that does not parse as an unsigned integer, such
                                        // as "-1" or "0x10", makes TryParse fail and leaves value
                                        // at 0.
                                        uint.TryParse(temp.Value, out value);
                                        builder.MultiplexorValue = value;
                                    }
                                }
                                builder.IsCanFD = garravex.CanFD;
                            }
                            builder.MessageChannel = (UInt32)garravex.MsgChl;
                            builder.CommBox = garravex.CommBoxType;
                            // Each encoded signal adds exactly one item and one to nTotal.
                            EncodePackData(dicPackData, builder.Build());
                            nTotal++;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Builds one item for each custom variable that HasValue; such items belong to no message
        /// or signal. CopyMsgSigParam gets new, empty message and signal objects, so the shared
        /// fields start from their defaults, and the variable's own settings fill in the rest. An
        /// empty group is logged at debug level and counts as success.
        /// </summary>
        public static bool EncodeCustomVar(Common.Grouping cusVarGroup, Dictionary<Int32, List<BTSCS.GARRAVEXItem>> dicPackData, ref UInt32 nTotal)
        {
            try
            {
                if (cusVarGroup.ListCusGroup.Count == 0)
                {
                    Common.LogFile.LogDebug(string.Format("分组个数为0"));
                    return true;
                }
                foreach (Common.CustomVar cus in cusVarGroup.ListCusGroup)
                {
                    if (!cus.HasValue())
                    {
                        continue;
                    }
                    List<byte> param = new List<byte>();
                    // GetParamArray fills the parameter bytes and GetInterfaceID the interface ID,
                    // both through ref arguments.
                    cus.GetParamArray(ref param);
                    UInt32 IDDB12 = 0;
                    cus.GetInterfaceID(ref IDDB12);
                    BTSCS.GARRAVEXItem.Builder builder2 = new BTSCS.GARRAVEXItem.Builder();
                    CopyMsgSigParam(ref builder2, new Common.GARRAVEXMessage(), new Common.GARRAVEXSignal());
                    // Every custom-variable item gets a fixed Length of 32, in place of the empty
                    // signal's length.
                    builder2.Length = 32;
                    builder2.CalculateType = cus.CusType;
                    // ParamGroup takes at most 42 parameter bytes and GarravexAddParamGroup takes
                    // the rest. 50 bytes give 42 in ParamGroup and 8 in GarravexAddParamGroup;
                    // exactly 42 bytes stay whole in ParamGroup and leave the second field unset.
                    if (param.Count > 42)
                    {
                        builder2.ParamGroup = Google.ProtocolBuffers.ByteString.CopyFrom(param.Take(42).ToArray());
                        builder2.GarravexAddParamGroup = Google.ProtocolBuffers.ByteString.CopyFrom(param.Skip(42).ToArray());
                    }
                    else
                    {
                        builder2.ParamGroup = Google.ProtocolBuffers.ByteString.CopyFrom(param.ToArray());
                    }
                    builder2.GlobalVariable = cus.GlobalVar;
                    builder2.AuxID = cus.AuxID;
                    builder2.DataPos = cus.DataPos;
                    builder2.SignalType = (byte)Common.GARRAVEX.SignalType.TYPE_PERIOD;
                    builder2.GroupsName = cus.Name;
                    builder2.Unit = cus.Unit;
                    builder2.InterfaceID = IDDB12;
                    // Only custom variables of type 6 carry a join list, kept in order. Each entry
                    // is either a signal, sent by its global index, or literal text placed in
                    // JoinChar.
                    if (cus.CusType == 6)
                    {
                        foreach (Common.GarravexJoinItem item in cus.JoinInfo.ListJoinItem)
                        {
                            BTSCS.JoinItem.Builder jIBuild = new BTSCS.JoinItem.Builder();
                            jIBuild.JoinType = (byte)item.JoinType;
                            if (item.JoinType == Common.BmsEnum.JoinTypes.Signal)
                            {
                                jIBuild.SignalGlo = item.GetSignalGloIndex();
                            }
                            else
                            {
                                jIBuild.JoinChar = item.JoinContent;
                            }
                            builder2.ListJoinItemList.Add(jIBuild.Build());
                        }
                    }
                    EncodePackData(dicPackData, builder2.Build());
                    nTotal++;
                }
                return true;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Builds one periodic item for each signal whose ReadWrite is E_Write or E_ReadWrite, or
        /// for every signal when bRigth is true. SendIndex numbers these items from 0 across all
        /// messages of this GARRAVEX, not per message, and starts again at 0 on each call.
        /// </summary>
        public static bool EncodeSignalType2(Common.GARRAVEX garravex, Dictionary<Int32, List<BTSCS.GARRAVEXItem>> dicPackData, int nGarravexIndex, ref UInt32 nTotal, bool bRigth = false)
        {
            try
            {
                UInt32 sendindex = 0;
                UInt32 interfaceID = garravex.CanID;
                if (garravex.sendType == Common.GARRAVEX.Type.ISO15765 || garravex.sendType == Common.GARRAVEX.Type.SAEJ1939) interfaceID += 8;
                foreach (Common.GARRAVEXMessage msg in garravex.messages)
                {
                    foreach (Common.GARRAVEXSignal sigItem in msg.vSignals)
                    {
                        if (bRigth || sigItem.ReadWrite == Common.GARRAVEX.ReadWrite.E_Write || sigItem.ReadWrite == Common.GARRAVEX.ReadWrite.E_ReadWrite)
                        {
                            BTSCS.GARRAVEXItem.Builder builder = new BTSCS.GARRAVEXItem.Builder();
                            // With bWrite true, MinValue carries the signal's dValue, and
                            // GlobalVariable, AuxID and DataPos are zeroed.
                            CopyMsgSigParam(ref builder, msg, sigItem, true);
                            builder.SendIndex = sendindex;
                            builder.StepLength = (UInt32)sigItem.StepLength;
                            builder.Cycle = sigItem.CycleTime;
                            builder.SignalType = (byte)Common.GARRAVEX.SignalType.TYPE_PERIOD;
                            builder.InterfaceID = interfaceID;
                            builder.GarravexIndex = (UInt32)nGarravexIndex;
                            builder.Path = garravex.GARRAVEXFilePath;
                            // IsCanFD is set only for CAN; other send types keep the builder
                            // default.
                            if(garravex.sendType == Common.GARRAVEX.Type.CAN)
                            {
                                builder.IsCanFD = garravex.CanFD;
                            }
                            builder.MessageChannel = (UInt32)garravex.MsgChl;
                            builder.CommBox = garravex.CommBoxType;
                            EncodePackData(dicPackData, builder.Build());
                            sendindex++;
                        }
                    }
                }
                // nTotal grows by the number of items made, and only after both loops have
                // finished.
                nTotal += sendindex;
                return true;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Builds one item per message rather than per signal, describing how the whole frame is
        /// sent: frame and pack intervals, send counts, the cycle byte and the enabled
        /// auto-increment ranges. The signal fields come from an empty GARRAVEXSignal.
        /// </summary>
        public static bool EncodeGeneralSend(Common.GARRAVEX garravex, Dictionary<Int32, List<BTSCS.GARRAVEXItem>> dicPackData, int nGarravexIndex, ref UInt32 nTotal)
        {
            try
            {
                UInt32 interfaceID = garravex.CanID;
                if (garravex.sendType == Common.GARRAVEX.Type.ISO15765 || garravex.sendType == Common.GARRAVEX.Type.SAEJ1939) interfaceID += 8;

                foreach (Common.GARRAVEXMessage msg in garravex.messages)
                {
                    BTSCS.GARRAVEXItem.Builder builder = new BTSCS.GARRAVEXItem.Builder();
                    CopyMsgSigParam(ref builder, msg, new Common.GARRAVEXSignal(), true);
                    builder.FrameInterval = msg.Interval;
                    builder.PackInterval = garravex.Interval;
                    // CycleType starts from the cycle mode and is ORed with a send mode shifted
                    // left by one. That send mode is the pack-level PackSend when the mode is
                    // E_PackNormalSendType, and otherwise the message's own SendType. A mode value
                    // of 1 with a send value of 2 gives 1 | 4 = 5.
                    byte byteCycleType = (byte)garravex.CycleMode;
                    uint packSend = garravex.SendNum;
                    uint frameSend = msg.SendNum;
                    if (Common.GARRAVEX.CycleType.E_PackNormalSendType == garravex.CycleMode)
                    {
                        byteCycleType |= (byte)((int)garravex.PackSend << 1);
                    }
                    else
                    {
                        byteCycleType |= (byte)((int)msg.SendType << 1);
                    }
                    builder.FrameSend = frameSend;
                    builder.PackSend = packSend;
                    builder.CycleType = byteCycleType;
                    builder.PackRemark = garravex.Remark;
                    builder.InterfaceID = interfaceID;
                    builder.GarravexIndex = (UInt32)nGarravexIndex;
                    builder.AdjacentInterval = garravex.AdjacentInterval;
                    // Here IsCanFD is set only for SAEJ1939, while EncodeSignalType2 sets it only
                    // for CAN.
                    if (garravex.sendType == Common.GARRAVEX.Type.SAEJ1939)
                    {
                        builder.IsCanFD = garravex.CanFD;
                    }
                    builder.MessageChannel = (UInt32)garravex.MsgChl;
                    builder.CommBox = garravex.CommBoxType;
                    List<BTSCS.AutoAdd> list = new List<BTSCS.AutoAdd>();
                    // Only enabled DataAdd entries become AutoAdd records, in list order; disabled
                    // entries are dropped and leave no placeholder.
                    foreach (var dataAdd in msg.ListDataAdd)
                    {
                        if (dataAdd.Enable)
                        {
                            BTSCS.AutoAdd.Builder autoAdd = new BTSCS.AutoAdd.Builder();
                            autoAdd.StartIndex = dataAdd.StartByte;
                            autoAdd.AddLengthType = dataAdd.Len;
                            autoAdd.ByteFormat = dataAdd.Order;
                            autoAdd.StepLength = dataAdd.StepLen;
                            autoAdd.UpperLimit = dataAdd.Max;
                            list.Add(autoAdd.Build());
                        }
                    }
                    builder.AddRangeListAutoAdd(list);
                    EncodePackData(dicPackData, builder.Build());
                    nTotal++;
                }
                return true;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Uses the same per-message layout as EncodeGeneralSend and adds a MessageType byte and a
        /// wider AutoAdd ByteFormat. It sets no IsCanFD, MessageChannel or CommBox.
        /// </summary>
        public static bool EncodeRs485BinSend(Common.GARRAVEX garravex, Dictionary<Int32, List<BTSCS.GARRAVEXItem>> dicPackData, int nGarravexIndex, ref UInt32 nTotal)
        {
            try
            {
                UInt32 interfaceID = garravex.CanID;
                if (garravex.sendType == Common.GARRAVEX.Type.ISO15765 || garravex.sendType == Common.GARRAVEX.Type.SAEJ1939) interfaceID += 8;
                foreach (Common.GARRAVEXMessage msg in garravex.messages)
                {
                    BTSCS.GARRAVEXItem.Builder builder = new BTSCS.GARRAVEXItem.Builder();
                    CopyMsgSigParam(ref builder, msg, new Common.GARRAVEXSignal(), true);
                    builder.PackRemark = garravex.Remark;
                    // Bits 0-5 follow the layout used in EncodeSignalType0, but bits 6-7 stay
                    // clear because no send/receive mode is packed here.
                    byte byteMsgType = (byte)((msg.ResLen == 0) ? 0 : 1);
                    byteMsgType |= (byte)((msg.DataType & 0x07) << 1);
                    byteMsgType |= (byte)((msg.InputType & 0x03) << 4);
                    builder.MessageType = byteMsgType;
                    builder.FrameInterval = msg.Interval;
                    builder.PackInterval = garravex.Interval;
                    byte byteCycleType = (byte)garravex.CycleMode;
                    uint packSend = garravex.SendNum;
                    uint frameSend = msg.SendNum;
                    if (Common.GARRAVEX.CycleType.E_PackNormalSendType == garravex.CycleMode)
                    {
                        byteCycleType |= (byte)((int)garravex.PackSend << 1);
                    }
                    else
                    {
                        byteCycleType |= (byte)((int)msg.SendType << 1);
                    }
                    builder.FrameSend = frameSend;
                    builder.PackSend = packSend;
                    builder.CycleType = byteCycleType;
                    builder.InterfaceID = interfaceID;
                    builder.GarravexIndex = (UInt32)nGarravexIndex;
                    builder.AdjacentInterval = garravex.AdjacentInterval;
                    List<BTSCS.AutoAdd> list = new List<BTSCS.AutoAdd>();
                    foreach (var dataAdd in msg.ListDataAdd)
                    {
                        if (dataAdd.Enable)
                        {
                            BTSCS.AutoAdd.Builder autoAdd = new BTSCS.AutoAdd.Builder();
                            autoAdd.StartIndex = dataAdd.StartByte;
                            autoAdd.AddLengthType = dataAdd.Len;
                            // Order goes in the low bit and DataFormat from bit 1 up; Order 1 with
                            // DataFormat 2 gives 1 | 4 = 5. The shifted DataFormat is cut to 8
                            // bits by the byte cast.
                            autoAdd.ByteFormat = (UInt32)dataAdd.Order | (byte)(dataAdd.DataFormat << 1);
                            autoAdd.StepLength = dataAdd.StepLen;
                            autoAdd.UpperLimit = dataAdd.Max;
                            list.Add(autoAdd.Build());
                        }
                    }
                    builder.AddRangeListAutoAdd(list);
                    EncodePackData(dicPackData, builder.Build());
                    nTotal++;
                }
                return true;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 按包大小(不超过PackMaxSize字节)分包, 包序号从0开始
        /// </summary>
        public static void EncodePackData(Dictionary<Int32, List<BTSCS.GARRAVEXItem>> dicPackData, BTSCS.GARRAVEXItem item)
        {
            try
            {
                // Pack keys are added only as 0, 1, 2 and so on, one after the other, so Count - 1
                // is always the newest pack and the only one still filled.
                Int32 nPackIndex = dicPackData.Count == 0 ? 0 : dicPackData.Count - 1;
                // Moves to a new pack when the summed SerializedSize of the current pack plus this
                // item would exceed PackMaxSize. With 3400 bytes packed, a 150-byte item opens a
                // new pack, while a 100-byte item (3500 exactly) still fits. An item over the
                // limit on its own still ends up alone in a pack. The sum is recomputed on every
                // call.
                if (dicPackData.ContainsKey(nPackIndex) && dicPackData[nPackIndex].Sum(p => p.SerializedSize) + item.SerializedSize > PackMaxSize)
                {
                    nPackIndex++;
                }
                if (!dicPackData.ContainsKey(nPackIndex))
                {
                    dicPackData[nPackIndex] = new List<BTSCS.GARRAVEXItem>();
                }
                dicPackData[nPackIndex].Add(item);
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Fills the builder fields that come directly from a message and a signal; callers pass a
        /// newly created message or signal object when one side does not apply. Callers overwrite
        /// several of these fields afterwards, such as MessageType and ByteFormat. An exception is
        /// logged and not rethrown, which leaves the builder partly filled.
        /// </summary>
        public static void CopyMsgSigParam(ref BTSCS.GARRAVEXItem.Builder garravexBuild, Common.GARRAVEXMessage msg, Common.GARRAVEXSignal sig, bool bWrite = false)
        {
            try
            {
                garravexBuild.MessageID = msg.nMessage_Id;
                garravexBuild.MsgName = msg.Name;
                garravexBuild.MsgComment = msg.MsgComment;
                garravexBuild.MessageType = msg.nFrame;
                garravexBuild.BinaryParam = Google.ProtocolBuffers.ByteString.CopyFrom(msg.ListBinData.ToArray());
                garravexBuild.ResHead = Google.ProtocolBuffers.ByteString.CopyFrom(msg.ListResHead.ToArray());
                garravexBuild.ResTail = Google.ProtocolBuffers.ByteString.CopyFrom(msg.ListResTail.ToArray());
                garravexBuild.Baud = msg.ResLen;
                garravexBuild.Scale = sig.dFactor;
                garravexBuild.Offset = sig.dOffset;
                garravexBuild.StartPos = sig.iStartBit;
                garravexBuild.Length = sig.iLength;
                garravexBuild.MaxValue = sig.dMaxinum;
                // For read items MinValue holds the signal minimum. For write items it carries the
                // value to send, and the global variable, aux ID and data position are cleared to
                // 0.
                if (!bWrite)
                {
                    garravexBuild.MinValue = sig.dMininum;
                }
                else
                {
                    garravexBuild.MinValue = sig.dValue;
                    garravexBuild.GlobalVariable = 0;
                    garravexBuild.AuxID = 0;
                    garravexBuild.DataPos = 0;
                }
                garravexBuild.IsSigned = sig.IsSigned;
                garravexBuild.ByteFormat = sig.Order;
                garravexBuild.SignalComment = sig.strComment;
                garravexBuild.Unit = sig.Unit;
                garravexBuild.SignalName = sig.strName;
            }
            catch (Exception ex)
            {
                Common.LogFile.LogErr(ex.ToString());
            }
        }
    }
}
