/*
 * Turns a GARRAVEX configuration, made of messages that hold signals, into protobuf GARRAVEXItem
 * entries appended to a list the caller owns, and also turns custom-variable groups into such
 * entries. Every encoder starts each entry by passing a fresh builder to CopyMsgSigParam, which
 * fills the shared message and signal fields; the encoder then overrides or adds the fields for
 * its own send mode. Encode runs the read-signal pass before the write-signal pass, so readable
 * items come first in the list. Each encoder raises nTotal by the number of items it adds.
 * Exceptions are logged and reported as false.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GARRAVEX.Net
{
    /// <summary>
    /// Static encoders with no fields: all state lives in the caller's list and in the nTotal
    /// counter passed by reference.
    /// </summary>
    public class GARRAVEXEncodePlus
    {
        /// <summary>
        /// Runs the two signal passes in a fixed order over the same list and counter. If the first
        /// pass fails, the second is never run. EncodeSignalType2 is called here with bRigth left
        /// false, so only writable signals reach the second pass.
        /// </summary>
        public static bool Encode(Common.GARRAVEX garravex, List<SELNEVEX.GARRAVEXItem> listPackData, int nGarravexIndex, ref UInt32 nTotal)
        {
            try
            {
                // The type numbers 0 and 2 are used only in the log text; the two passes are told
                // apart by which method runs.
                if(!EncodeSignalType0(garravex, listPackData, nGarravexIndex, ref nTotal))
                {
                    Common.LogFile.LogErr(string.Format("打包信号类型{0}失败!", 0));
                    return false;
                }
                if(!EncodeSignalType2(garravex, listPackData, nGarravexIndex, ref nTotal))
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
        /// Adds one item for each signal whose ReadWrite is E_Read or E_ReadWrite, across all
        /// messages in order. Placement, scale and limits come from CopyMsgSigParam. The branches
        /// below add protocol-specific packed bytes. Other send types get only the common fields
        /// set after the branches.
        /// </summary>
        public static bool EncodeSignalType0(Common.GARRAVEX garravex, List<SELNEVEX.GARRAVEXItem> listPackData, int nGarravexIndex, ref UInt32 nTotal)
        {
            try
            {
                UInt32 interfaceID = garravex.CanID;
                // ISO15765 and SAEJ1939 interfaces are offset by 8 from CanID. For example, a
                // CanID of 2 becomes 10, while a CAN interface keeps 2. The other GARRAVEX
                // encoders below apply the same offset.
                if (garravex.sendType == Common.GARRAVEX.Type.ISO15765 || garravex.sendType == Common.GARRAVEX.Type.SAEJ1939) interfaceID += 8;
                foreach (Common.GARRAVEXMessage msg in garravex.messages)
                {
                    // The multiplexor signals of this message, kept in vSignals order. A signal's
                    // position in this list is the CtrlSignalIndex written in the CAN branch.
                    var listCtrlSig = msg.vSignals.FindAll(p =>
                    {
                        return p.CtrlType == Common.GARRAVEX.CtrlSignalType.E_Multiplexor;
                    });
                    foreach (var item in msg.vSignals)
                    {
                        if (item.ReadWrite == Common.GARRAVEX.ReadWrite.E_Read || item.ReadWrite == Common.GARRAVEX.ReadWrite.E_ReadWrite)
                        {
                            SELNEVEX.GARRAVEXItem.Builder builder = new SELNEVEX.GARRAVEXItem.Builder();
                            // With bWrite left false, MinValue takes the signal minimum. The three
                            // assignments that follow restore the per-signal variable links that
                            // the write path zeroes.
                            CopyMsgSigParam(ref builder, msg, item);
                            builder.GlobalVariable = item.GlobalVariable;
                            builder.AuxID = item.AuxID;
                            builder.DataPos = item.DataPos;
                            builder.InterfaceID = interfaceID;
                            builder.Path = garravex.GARRAVEXFilePath;
                            builder.GarravexIndex = (UInt32)nGarravexIndex;
                            // IsAuxChl and CommParam are assigned only when there is something to
                            // set; otherwise the builder keeps its defaults.
                            if (garravex.IsAuxChl)
                            {
                                builder.IsAuxChl = 1;
                            }
                            if (!string.IsNullOrWhiteSpace(garravex.CommBaud))
                            {
                                builder.CommParam = garravex.CommBaud;
                            }
                            if (garravex.sendType == Common.GARRAVEX.Type.ISO15765)
                            {
                                // IsSigned is recomputed from ValueType, replacing the
                                // sig.IsSigned value copied earlier.
                                builder.IsSigned = Common.BmsEnum.IsSigned(item.ValueType);
                                // MessageType, which replaces msg.nFrame, is packed as follows.
                                // Bit 0 is set when ResLen is non-zero. Bits 1-3 hold DataType,
                                // bits 4-5 hold InputType and bits 6-7 hold SendReceiveMode. For
                                // example, ResLen 8, DataType 2, InputType 1 and mode 1 give 1 | 4
                                // | 16 | 64 = 85.
                                byte byteMsgType = (byte)((msg.ResLen == 0) ? 0 : 1);
                                byteMsgType |= (byte)((msg.DataType & 0x07) << 1);
                                byteMsgType |= (byte)((msg.InputType & 0x03) << 4);
                                byteMsgType |= (byte)(((int)msg.SendReceiveMode & 0x03) << 6);
                                builder.MessageType = byteMsgType;
                                // ByteFormat replaces sig.Order. For normal endian types, the
                                // EndianType value sits in the low bit and the ConvertFormatType
                                // result is shifted up by one.
                                if (Common.BmsEnum.IsNormalEndianType(item.EndianType))
                                {
                                    builder.ByteFormat = Convert.ToByte(item.EndianType);
                                    builder.ByteFormat |= (byte)(Convert.ToByte(Common.BmsEnum.ConvertFormatType(item.ValueType, item.EndianType)) << 1);
                                }
                                else
                                {
                                    // For special endian types, the low bit is forced to the Intel
                                    // format value. Bit 5 and up then hold how far EndianType lies
                                    // from ABCD (32-bit types) or from ABCDEFGH (64-bit types).
                                    // For example, an EndianType two steps past ABCD adds 2 << 5 =
                                    // 64.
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
                                // SignalDataType and AdjacentInterval are set only for ISO15765.
                                builder.SignalDataType = item.DataType;
                                builder.AdjacentInterval = garravex.AdjacentInterval;
                            }
                            else if (garravex.sendType == Common.GARRAVEX.Type.CAN)
                            {
                                // CAN uses the same ByteFormat packing as ISO15765 but leaves
                                // MessageType as copied from msg.nFrame. It adds the multiplexing
                                // fields instead.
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
                                // A multiplexor stores its own position among the message's
                                // multiplexor signals. For example, the second multiplexor in
                                // vSignals gets index 1. Names are compared exactly, and the first
                                // match wins. A name that is not found gives -1, which is logged
                                // and still cast into the field.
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
                                    if (index == -1)
                                    {
                                        Common.LogFile.LogErr(string.Format("消息{0},信号{1}打包异常", msg.Name, item.strName));
                                    }
                                    builder.CtrlSignalIndex = (Byte)index;
                                }
                                else if (item.CtrlType == Common.GARRAVEX.CtrlSignalType.E_Multiplexor_Val)
                                {
                                    // Each DicMultiplexorValue entry pairs a multiplexor signal
                                    // name with a value string. Every entry overwrites
                                    // CtrlSignalIndex and MultiplexorValue, so the item keeps the
                                    // last entry enumerated. An empty dictionary leaves both
                                    // fields unset.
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
                                        // If TryParse fails, for example on "abc" or "-1", value
                                        // is set to 0, so 0 is written.
                                        uint.TryParse(temp.Value, out value);
                                        builder.MultiplexorValue = value;
                                    }
                                }
                                builder.IsCanFD = garravex.CanFD;
                            }
                            // MessageChannel and CommBox are set for every send type.
                            builder.MessageChannel = (UInt32)garravex.MsgChl;
                            builder.CommBox = garravex.CommBoxType;
                            listPackData.Add(builder.Build());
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
        /// Adds one item for each custom variable in the group that reports a value; variables
        /// without one are neither added nor counted. An empty group logs a debug line and succeeds
        /// with nothing added.
        /// </summary>
        public static bool EncodeCustomVar(Common.Grouping cusVarGroup, List<SELNEVEX.GARRAVEXItem> listPackData, ref UInt32 nTotal)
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
                    // Both the parameter bytes and the interface ID come out of the CustomVar
                    // through ref arguments. IDDB12 stays 0 if GetInterfaceID does not assign it.
                    cus.GetParamArray(ref param);
                    UInt32 IDDB12 = 0;
                    cus.GetInterfaceID(ref IDDB12);
                    SELNEVEX.GARRAVEXItem.Builder builder2 = new SELNEVEX.GARRAVEXItem.Builder();
                    // Empty message and signal objects give the base fields their default values.
                    // Any exception inside is logged by CopyMsgSigParam and does not stop this
                    // loop. The fixed Length of 32 then replaces the empty signal's length.
                    CopyMsgSigParam(ref builder2, new Common.GARRAVEXMessage(), new Common.GARRAVEXSignal());
                    builder2.Length = 32;
                    builder2.CalculateType = cus.CusType;
                    // The parameter bytes are split at 42. The first 42 go in ParamGroup and the
                    // rest in GarravexAddParamGroup. For example, 50 bytes split into 42 and 8, and 42
                    // or fewer leave GarravexAddParamGroup unset.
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
                    // Only CusType 6 carries join items. Signal joins store the signal's global
                    // index, and every other join type stores its text in JoinChar.
                    if (cus.CusType == 6)
                    {
                        foreach (Common.GarravexJoinItem item in cus.JoinInfo.ListJoinItem)
                        {
                            SELNEVEX.JoinItem.Builder jIBuild = new SELNEVEX.JoinItem.Builder();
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
                    listPackData.Add(builder2.Build());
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
        /// Adds one item per writable signal (E_Write or E_ReadWrite), or per signal of any kind
        /// when bRigth is true. SendIndex counts from 0 across all messages of this GARRAVEX, not
        /// per message. For example, two messages with 3 and 2 writable signals get send indexes 0
        /// to 4. nTotal is raised once at the end, by that count.
        /// </summary>
        public static bool EncodeSignalType2(Common.GARRAVEX garravex, List<SELNEVEX.GARRAVEXItem> listPackData, int nGarravexIndex, ref UInt32 nTotal, bool bRigth = false)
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
                            SELNEVEX.GARRAVEXItem.Builder builder = new SELNEVEX.GARRAVEXItem.Builder();
                            // bWrite true makes MinValue carry sig.dValue instead of the minimum.
                            // It also zeroes GlobalVariable, AuxID and DataPos, and nothing here
                            // sets them again.
                            CopyMsgSigParam(ref builder, msg, sigItem, true);
                            builder.SendIndex = sendindex;
                            builder.StepLength = (UInt32)sigItem.StepLength;
                            builder.Cycle = sigItem.CycleTime;
                            builder.SignalType = (byte)Common.GARRAVEX.SignalType.TYPE_PERIOD;
                            builder.InterfaceID = interfaceID;
                            builder.GarravexIndex = (UInt32)nGarravexIndex;
                            builder.Path = garravex.GARRAVEXFilePath;
                            // IsCanFD is set in this pass only for CAN interfaces.
                            if(garravex.sendType == Common.GARRAVEX.Type.CAN)
                            {
                                builder.IsCanFD = garravex.CanFD;
                            }
                            builder.MessageChannel = (UInt32)garravex.MsgChl;
                            builder.CommBox = garravex.CommBoxType;
                            listPackData.Add(builder.Build());
                            sendindex++;
                        }
                    }
                }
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
        /// Adds one item per message rather than per signal. An empty signal supplies the signal
        /// fields. Added on top are the frame and pack intervals, the send counts, a packed cycle
        /// byte and the enabled auto-add rules.
        /// </summary>
        public static bool EncodeGeneralSend(Common.GARRAVEX garravex, List<SELNEVEX.GARRAVEXItem> listPackData, int nGarravexIndex, ref UInt32 nTotal)
        {
            try
            {
                UInt32 interfaceID = garravex.CanID;
                if (garravex.sendType == Common.GARRAVEX.Type.ISO15765 || garravex.sendType == Common.GARRAVEX.Type.SAEJ1939) interfaceID += 8;

                foreach (Common.GARRAVEXMessage msg in garravex.messages)
                {
                    SELNEVEX.GARRAVEXItem.Builder builder = new SELNEVEX.GARRAVEXItem.Builder();
                    CopyMsgSigParam(ref builder, msg, new Common.GARRAVEXSignal(), true);
                    builder.FrameInterval = msg.Interval;
                    builder.PackInterval = garravex.Interval;
                    // CycleType holds CycleMode in its low bits, with a send type shifted up by
                    // one. The send type comes from the pack's PackSend in E_PackNormalSendType
                    // mode, or from the message's own SendType otherwise. For example, a mode
                    // value of 1 with a send type of 2 gives 1 | (2 << 1) = 5.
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
                    // In this encoder, IsCanFD is set only for SAEJ1939 interfaces.
                    if (garravex.sendType == Common.GARRAVEX.Type.SAEJ1939)
                    {
                        builder.IsCanFD = garravex.CanFD;
                    }
                    builder.MessageChannel = (UInt32)garravex.MsgChl;
                    builder.CommBox = garravex.CommBoxType;
                    List<SELNEVEX.AutoAdd> list = new List<SELNEVEX.AutoAdd>();
                    // Only enabled data-add entries become AutoAdd rules. Here ByteFormat carries
                    // Order alone.
                    foreach (var dataAdd in msg.ListDataAdd)
                    {
                        if (dataAdd.Enable)
                        {
                            SELNEVEX.AutoAdd.Builder autoAdd = new SELNEVEX.AutoAdd.Builder();
                            autoAdd.StartIndex = dataAdd.StartByte;
                            autoAdd.AddLengthType = dataAdd.Len;
                            autoAdd.ByteFormat = dataAdd.Order;
                            autoAdd.StepLength = dataAdd.StepLen;
                            autoAdd.UpperLimit = dataAdd.Max;
                            list.Add(autoAdd.Build());
                        }
                    }
                    builder.AddRangeListAutoAdd(list);
                    listPackData.Add(builder.Build());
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
        /// Same per-message scheme as EncodeGeneralSend, with these differences. A packed
        /// MessageType is added. AutoAdd ByteFormat also carries DataFormat. No CAN FD flag,
        /// message channel or comm box is set.
        /// </summary>
        public static bool EncodeRs485BinSend(Common.GARRAVEX garravex, List<SELNEVEX.GARRAVEXItem> listPackData, int nGarravexIndex, ref UInt32 nTotal)
        {
            try
            {
                UInt32 interfaceID = garravex.CanID;
                if (garravex.sendType == Common.GARRAVEX.Type.ISO15765 || garravex.sendType == Common.GARRAVEX.Type.SAEJ1939) interfaceID += 8;
                foreach (Common.GARRAVEXMessage msg in garravex.messages)
                {
                    SELNEVEX.GARRAVEXItem.Builder builder = new SELNEVEX.GARRAVEXItem.Builder();
                    CopyMsgSigParam(ref builder, msg, new Common.GARRAVEXSignal(), true);
                    builder.PackRemark = garravex.Remark;
                    // Unlike the ISO15765 packing, only bits 0-5 are used and there are no
                    // send/receive mode bits. For example, ResLen 0, DataType 3 and InputType 2
                    // give 0 | 6 | 32 = 38.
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
                    List<SELNEVEX.AutoAdd> list = new List<SELNEVEX.AutoAdd>();
                    foreach (var dataAdd in msg.ListDataAdd)
                    {
                        if (dataAdd.Enable)
                        {
                            SELNEVEX.AutoAdd.Builder autoAdd = new SELNEVEX.AutoAdd.Builder();
                            autoAdd.StartIndex = dataAdd.StartByte;
                            autoAdd.AddLengthType = dataAdd.Len;
                            // Order fills the low bit and DataFormat sits from bit 1 up; the
                            // shifted value is cut to a byte before the OR. For example, Order 1
                            // and DataFormat 2 give 1 | 4 = 5.
                            autoAdd.ByteFormat = (UInt32)dataAdd.Order | (byte)(dataAdd.DataFormat << 1);
                            autoAdd.StepLength = dataAdd.StepLen;
                            autoAdd.UpperLimit = dataAdd.Max;
                            list.Add(autoAdd.Build());
                        }
                    }
                    builder.AddRangeListAutoAdd(list);
                    listPackData.Add(builder.Build());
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
        /// Fills the fields every encoder shares from a message and a signal. Callers must call it
        /// before their own assignments, because they overwrite several of these fields, such as
        /// MessageType, ByteFormat and IsSigned. Exceptions are logged and not rethrown, so a
        /// caller goes on with a partly filled builder.
        /// </summary>
        public static void CopyMsgSigParam(ref SELNEVEX.GARRAVEXItem.Builder garravexBuild, Common.GARRAVEXMessage msg, Common.GARRAVEXSignal sig, bool bWrite = false)
        {
            try
            {
                garravexBuild.MessageID = msg.nMessage_Id;
                garravexBuild.MsgName = msg.Name;
                garravexBuild.MsgComment = msg.MsgComment;
                garravexBuild.MessageType = msg.nFrame;
                // The byte lists are copied into protobuf ByteStrings, so later changes to the
                // lists do not reach the builder.
                garravexBuild.BinaryParam = Google.ProtocolBuffers.ByteString.CopyFrom(msg.ListBinData.ToArray());
                garravexBuild.ResHead = Google.ProtocolBuffers.ByteString.CopyFrom(msg.ListResHead.ToArray());
                garravexBuild.ResTail = Google.ProtocolBuffers.ByteString.CopyFrom(msg.ListResTail.ToArray());
                // The Baud field is filled from msg.ResLen.
                garravexBuild.Baud = msg.ResLen;
                garravexBuild.Scale = sig.dFactor;
                garravexBuild.Offset = sig.dOffset;
                garravexBuild.StartPos = sig.iStartBit;
                garravexBuild.Length = sig.iLength;
                garravexBuild.MaxValue = sig.dMaxinum;
                // The read path keeps the signal minimum. The write path stores dValue in MinValue
                // and clears the three variable-link fields.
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
