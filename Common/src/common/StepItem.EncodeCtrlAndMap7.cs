/*
 * Serializes one step's control settings and its optional protection and record limits into a
 * caller-supplied byte list. EncodeCtrl writes a control record: a type byte, a length, then a
 * payload chosen by control type. For BmsDataFrame it hands off to EncodeValueCtrlBmsDataFrame,
 * which appends binary CAN messages, RS485 messages and SMBus register writes, each through its
 * own encoder. EncodeMap7 appends every filled-in limit in a fixed bit order and returns a 32-bit
 * map of which ones are present. All values are read from the _limit, _prt and _telletia state of
 * the step, and every method appends to listBuf in call order.
 */
using System;
using System.Collections.Generic;
namespace Common
{
    public partial class StepItem : StepBase
    {
        /// <summary>
        /// Builds the control record in three parts: the type byte goes straight into listBuf, the
        /// payload is built in a separate listCtrl so its size is known, then the length and
        /// payload follow. A type with no matching branch, such as CanDataFrame, leaves listCtrl
        /// empty, so the record is just the type byte and a length of 3.
        /// </summary>
        private void EncodeCtrl(List<byte> listBuf, ControlStep.CtrlType t)
        {
            // The type byte is written before any payload, so a reader can pick the payload layout
            // before it reaches the length and data.
            EncodeDecodeBase.EncodeValue(listBuf, (byte)t);
            List<byte> listCtrl = new List<byte>();
            if (t == ControlStep.CtrlType.wait)
            {
                EncodeDecodeBase.EncodeValue(listCtrl, _limit.ctrlValue.WaitTime);
            }
            else if (t == ControlStep.CtrlType.vacuum)
            {
                // Plain control types store their value as an integer through BTS.ToInt32 of the
                // float field. The matching "F" types below write the same field directly as a
                // float.
                EncodeDecodeBase.EncodeValue(listCtrl, BTS.ToInt32(_limit.ctrlValue.VacuumValueF));
                EncodeDecodeBase.EncodeValue(listCtrl, _limit.ctrlValue.OpenTime);
                EncodeDecodeBase.EncodeValue(listCtrl, _limit.ctrlValue.CloseTime);
                EncodeDecodeBase.EncodeValue(listCtrl, (byte)_limit.ctrlValue.VacuumStylee);
                EncodeDecodeBase.EncodeValue(listCtrl, (byte)_limit.ctrlValue.VacuumTypee);
            }
            else if (t == ControlStep.CtrlType.vacuumF)
            {
                // Same field order as the vacuum branch (value, open time, close time, style byte,
                // type byte), but the value is written as a raw float instead of through
                // BTS.ToInt32.
                EncodeDecodeBase.EncodeValue(listCtrl, _limit.ctrlValue.VacuumValueF);
                EncodeDecodeBase.EncodeValue(listCtrl, _limit.ctrlValue.OpenTime);
                EncodeDecodeBase.EncodeValue(listCtrl, _limit.ctrlValue.CloseTime);
                EncodeDecodeBase.EncodeValue(listCtrl, (byte)_limit.ctrlValue.VacuumStylee);
                EncodeDecodeBase.EncodeValue(listCtrl, (byte)_limit.ctrlValue.VacuumTypee);
            }
            else if (t == ControlStep.CtrlType.release)
            {
                EncodeDecodeBase.EncodeValue(listCtrl, BTS.ToInt32(_limit.ctrlValue.VacuumValueF));
            }
            else if (t == ControlStep.CtrlType.releaseF)
            {
                EncodeDecodeBase.EncodeValue(listCtrl, _limit.ctrlValue.VacuumValueF);
            }
            else if (t == ControlStep.CtrlType.press)
            {
                EncodeDecodeBase.EncodeValue(listCtrl, BTS.ToInt32(_limit.ctrlValue.PressChangeF));
            }
            else if (t == ControlStep.CtrlType.PressF)
            {
                // PressF first converts the stored pressure with SystemUnit.ToDisplayValue for the
                // kg unit, then narrows the double to a float, so the payload carries the
                // converted figure and not the stored one.
                EncodeDecodeBase.EncodeValue(listCtrl, (float)SystemUnit.ToDisplayValue(_limit.ctrlValue.PressChangeF, Unit.UnitIndex.kg));
            }
            else if (t == ControlStep.CtrlType.temp)
            {
                EncodeDecodeBase.EncodeValue(listCtrl, BTS.ToInt32(_limit.ctrlValue.TempCtrlF));
            }
            else if (t == ControlStep.CtrlType.tempF)
            {
                EncodeDecodeBase.EncodeValue(listCtrl, _limit.ctrlValue.TempCtrlF);
            }
            else if (t == ControlStep.CtrlType.tempPress)
            {
                EncodeDecodeBase.EncodeValue(listCtrl, BTS.ToInt32(_limit.ctrlValue.PressChangeF));
                EncodeDecodeBase.EncodeValue(listCtrl, BTS.ToInt32(_limit.ctrlValue.TempCtrlF));
            }
            else if (t == ControlStep.CtrlType.tempPressF)
            {
                EncodeDecodeBase.EncodeValue(listCtrl, _limit.ctrlValue.PressChangeF);
                EncodeDecodeBase.EncodeValue(listCtrl, _limit.ctrlValue.TempCtrlF);
            }
            else if (t == ControlStep.CtrlType.ModeOpenClose)
            {
                // The enum is cast to int, so this payload is the int encoding of the mode and not
                // a single byte.
                EncodeDecodeBase.EncodeValue(listCtrl, (int)_limit.ctrlValue.ModeOpenClose);
            }
            else if (t == ControlStep.CtrlType.PolarStatus)
            {
                EncodeDecodeBase.EncodeValue(listCtrl, (int)_limit.ctrlValue.PolarStatusTypee);
            }
            else if (t == ControlStep.CtrlType.Humidity)
            {
                EncodeDecodeBase.EncodeValue(listCtrl, BTS.ToInt32(_limit.ctrlValue.HumidityValueF));
            }
            else if (t == ControlStep.CtrlType.Thickness)
            {
                // ThickAction is cast to float first so that it can go through the same
                // BTS.ToInt32 path as the other float fields.
                EncodeDecodeBase.EncodeValue(listCtrl, BTS.ToInt32((float)_limit.ctrlValue.ThickAction));
            }
            else if (t == ControlStep.CtrlType.CanDataFrame)
            {
            }
            else if (t == ControlStep.CtrlType.BmsDataFrame)
            {
                // The BMS frame payload can hold many messages. Its total size still ends up in
                // the single ushort length below, because everything is collected in listCtrl
                // first.
                EncodeValueCtrlBmsDataFrame(listCtrl, _limit.ctrlValue.CtrlJump);
            }
            else if (t == ControlStep.CtrlType.TempHeatingSwitch)
            {
                // TempHeatingSwitch reuses the ModeOpenClose field as its payload, in the same int
                // form as the ModeOpenClose branch.
                EncodeDecodeBase.EncodeValue(listCtrl, (int)_limit.ctrlValue.ModeOpenClose);
            }
            else if (t == ControlStep.CtrlType.LiquidCoolingFlow)
            {
                // The flow is converted with the Flow display unit and then narrowed to a float,
                // just like the PressF branch.
                EncodeDecodeBase.EncodeValue(listCtrl, (float)SystemUnit.ToDisplayValue(_limit.ctrlValue.Flow, Unit.UnitIndex.Flow));
            }
            else if (t == ControlStep.CtrlType.VOC)
            {
                EncodeDecodeBase.EncodeValue(listCtrl, _limit.ctrlValue.Voc);
            }
            else if (t == ControlStep.CtrlType.OcvAcr)
            {
                // OcvAcr writes two values, the test mode followed by the maximum test count, in
                // that order.
                EncodeDecodeBase.EncodeValue(listCtrl, _limit.ctrlValue.OcvTestMode);
                EncodeDecodeBase.EncodeValue(listCtrl, _limit.ctrlValue.OcvMaxTestCount);
            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.VacuumN2Trigger)
            {
                EncodeDecodeBase.EncodeValue(listCtrl, _limit.ctrlValue.VacuumN2TriggerValue);
            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.PressureSensorCtrl)
            {
                // The literal 0 is an int in C#, so the int overload of EncodeValue is chosen for
                // this fixed payload.
                EncodeDecodeBase.EncodeValue(listCtrl, 0);
            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.Environment)
            {
                // Environment, AdapterCtrlParam and AdapterCtrlFun append their own layouts to
                // listCtrl, so their size depends on what those objects encode.
                _limit.ctrlValue.Environment.Encode(listCtrl);
            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.AdapterCustomParam)
            {
                _limit.ctrlValue.AdapterCtrlParam.Encode(listCtrl);
            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.AdapterFunParam)
            {
                // Builds a label from the step ID and the display text of the step type, and
                // passes it to the function-parameter encoder as its remark.
                string remark = string.Format("工步{0}({1})", StepID, StepType.Text(StepTypee));
                _limit.ctrlValue.AdapterCtrlFun.Encode(listCtrl, remark);
            }
            else if (_limit.ctrlValue.ControlType == ControlStep.CtrlType.VacuumCtrl)
            {
                EncodeDecodeBase.EncodeValue(listCtrl, (int)_limit.ctrlValue.VacuumCtrlSwitch);
            }
            // The extra 3 matches the type byte written above plus this two-byte length, so the
            // length covers the whole record. For example, the wait branch with its payload of N
            // bytes gives N + 3.
            EncodeDecodeBase.EncodeValue(listBuf, (ushort)(listCtrl.Count + 3));
            // The payload is written after the length, so a reader can skip an unknown record type
            // by its length alone.
            EncodeDecodeBase.EncodeValue(listBuf, listCtrl.ToArray());
        }
        /// <summary>
        /// Encodes each CAN message of a GARRAVEX with a fixed 82-byte part plus 17 bytes per data
        /// field, e.g. 3 fields give 82 + 51 = 133. The remark is cut or zero-padded to 20 bytes
        /// and repeated in every message.
        /// </summary>
        void EncodeValueCtrlGarravex(List<byte> listBuf, GARRAVEX garravex, ControlStep.CtrlJumpType CtrlJump)
        {
            //无数据（回复报文中）
            EncodeDecodeBase.EncodeValue(listBuf, (byte)0);
            // The send type and channel are written once, before the message loop. Every message
            // after them repeats its own length.
            EncodeDecodeBase.EncodeValue(listBuf, (byte)garravex.sendType);
            EncodeDecodeBase.EncodeValue(listBuf, (byte)garravex.CanID);
            //注释可能为空
            byte[] b = System.Text.Encoding.Default.GetBytes(garravex.Remark);
            // The remark is cut or zero-padded to a fixed 20 bytes. The cut counts bytes, not
            // characters. An empty Remark gives 20 zero bytes, and a null one makes GetBytes
            // throw.
            byte[] btmp = new byte[20];
            Array.Copy(b, btmp, Math.Min(b.Length, 20));

            foreach (var msg in garravex.messages)
            {
                //每条can数据长度
                int n = 82 + msg.ListDataAdd.Count * 17;
                // The ushort length comes before the message body. 82 plus 17 per data field must
                // stay in step with what the body below actually writes.
                EncodeDecodeBase.EncodeValue(listBuf, (ushort)n);
                EncodeDecodeBase.EncodeValue(listBuf, msg.nMessage_Id);
                EncodeDecodeBase.EncodeValue(listBuf, msg.nFrame);

                // This pads msg.ListBinData itself to at least 8 bytes, so the message object
                // keeps the added zeros after encoding. A list already longer than 8 is written in
                // full.
                for (int m = msg.ListBinData.Count; m < 8; m++)
                {
                    msg.ListBinData.Add(0);
                }
                EncodeDecodeBase.EncodeValue(listBuf, msg.ListBinData);

                EncodeDecodeBase.EncodeValue(listBuf, msg.DataSigIndex);
                EncodeDecodeBase.EncodeValue(listBuf, msg.Interval);
                // The message's own interval comes before the group interval of the GARRAVEX.
                EncodeDecodeBase.EncodeValue(listBuf, garravex.Interval);

                //位2-1：发送类型：0:无，1:周期发送2:整包发送
                //位0：0：周期方式，1：按比率方式
                byte mode = (byte)garravex.CycleMode;
                // Both counts start from the configured values. The mode branch below may replace
                // one of them with uint.MaxValue.
                uint commonSendNum = garravex.SendNum;
                uint specialSendNum = msg.SendNum;
                // Mode byte: bit 0 is the cycle type, bits 2-1 the send type taken from the GARRAVEX in
                // pack-cycle mode, otherwise from the message. With PackCycle = 1 and Cycle = 1
                // the byte is 1 | 2 = 3.
                if (garravex.CycleMode == GARRAVEX.CycleType.PackCycle)
                {
                    // In pack-cycle mode the send type and the endless count both come from the
                    // GARRAVEX. Otherwise both come from the individual message.
                    mode |= (byte)((byte)garravex.PackSend << 1);
                    if (garravex.PackSend == GARRAVEX.SendMode.Cycle)
                    {
                        //整包数据为永久
                        commonSendNum = uint.MaxValue;
                    }
                }
                else
                {
                    mode |= (byte)((byte)msg.SendType << 1);
                    if (msg.SendType == GARRAVEX.SendMode.Cycle)
                    {
                        //整包数据为永久
                        specialSendNum = uint.MaxValue;
                    }
                }
                // The per-message count is written before the group count, followed by the mode
                // byte.
                EncodeDecodeBase.EncodeValue(listBuf, specialSendNum);
                EncodeDecodeBase.EncodeValue(listBuf, commonSendNum);
                EncodeDecodeBase.EncodeValue(listBuf, mode);

                EncodeDecodeBase.EncodeValue(listBuf, (byte)CtrlJump);

                //数据位域数量
                EncodeDecodeBase.EncodeValue(listBuf, (byte)msg.ListDataAdd.Count);
                foreach (var d in msg.ListDataAdd)
                {
                    byte v = 0;
                    // Each field is packed into one byte: bits 0-2 hold the start byte, bits 3-6
                    // the length, and bit 7 the order. StartByte 5, Len 4 and Order 1 give 5 | 32
                    // | 128 = 165. Values wider than their masks lose their high bits.
                    v |= (byte)(d.StartByte & 0x07);
                    v |= (byte)((d.Len << 3) & 0x78);
                    v |= (byte)((d.Order) << 7);
                    EncodeDecodeBase.EncodeValue(listBuf, v);
                    // After the packed byte, each field writes its step and maximum, which
                    // completes the fixed 17 bytes per field.
                    EncodeDecodeBase.EncodeValue(listBuf, d.StepLen);
                    EncodeDecodeBase.EncodeValue(listBuf, d.Max);
                }

                // The message name is cut or zero-padded to 20 bytes, in the same way as the
                // remark.
                byte[] b1 = new byte[20];
                byte[] itemName = System.Text.Encoding.Default.GetBytes(msg.Name);
                Array.Copy(itemName, b1, Math.Min(itemName.Length, 20));
                EncodeDecodeBase.EncodeValue(listBuf, b1);
                // The same 20-byte remark buffer follows the name in every message of this
                // GARRAVEX.
                EncodeDecodeBase.EncodeValue(listBuf, btmp);
            }
        }
        /// <summary>
        /// Writes two zero bytes and a frame count, then the binary messages of each GARRAVEX, then
        /// the SMBus writes. The count comes from GetBmsDataFrameCount and is not recomputed from
        /// what the loops actually write.
        /// </summary>
        void EncodeValueCtrlBmsDataFrame(List<byte> listBuf, ControlStep.CtrlJumpType CtrlJump)
        {
            try
            {
                //无数据（回复报文中）
                EncodeDecodeBase.EncodeValue(listBuf, (byte)0);
                EncodeDecodeBase.EncodeValue(listBuf, (byte)0);
                // The count is narrowed to a byte, so a count above 255 wraps.
                EncodeDecodeBase.EncodeValue(listBuf, (byte)_limit.ctrlValue.GetBmsDataFrameCount());

                //1、二进制下发的报文：主帧和辅帧
                if (_limit.ctrlValue.ListBinGarravex != null)
                {
                    // The GARRAVEX entries are handled in list order, and each one writes all of
                    // its messages before the next one starts.
                    foreach (GARRAVEX garravex in _limit.ctrlValue.ListBinGarravex)
                    {
                        // GARRAVEX entries of any other sendType are skipped and write nothing.
                        if (garravex.sendType == GARRAVEX.Type.Bin)
                        {
                            EncodeValueCtrlBinData(listBuf, CtrlJump, garravex);
                        }
                        else if (garravex.sendType == GARRAVEX.Type.Rs485Bin)
                        {
                            EncodeValueCtrlRs485BinData(listBuf, CtrlJump, garravex);
                        }
                    }
                }
                //2、smbus二进制报文
                if (_limit.ctrlValue.BinSmbus != null && _limit.ctrlValue.BinSmbus.GetAllCount() > 0)
                {
                    // SMBus data is appended only when the SMBUS object exists and reports at
                    // least one entry. It always comes after all GARRAVEX messages.
                    EncodeValueCtrlSmbusBinData(listBuf, CtrlJump, _limit.ctrlValue.BinSmbus);
                }
            }
            catch (Exception ex)
            {
                // Bytes appended before the exception stay in listBuf. Each sub-encoder also
                // catches its own errors, so a failure there only ends that one encoder's
                // remaining output.
                LogFile.LogErr(ex.ToString());
            }
        }

        // 新的BmsDataFrame
        // 1.二进制下发的报文，当前只支持Bin、Rs485Bin类型的报文
        private void EncodeValueCtrlBinData(List<byte> listBuf, ControlStep.CtrlJumpType CtrlJump, GARRAVEX garravex)
        {
            // Writes one record per message of a Bin-type GARRAVEX. Each record starts with its
            // ushort length, and the fixed-size fields come before a trailing copy of the
            // message's raw data.
            try
            {
                // The group remark is built once and repeated in every message record, cut or
                // zero-padded to 20 bytes.
                byte[] b = System.Text.Encoding.Default.GetBytes(garravex.Remark);
                byte[] btmp = new byte[20]; // 报文名称(20Byte)
                Array.Copy(b, btmp, Math.Min(b.Length, 20));

                // 遍历DBC中的所有报文
                foreach (var msg in garravex.messages)
                {
                    // 每条can数据长度
                    int n = 83 + msg.ListDataAdd.Count * 20 + msg.ListBinData.Count;
                    // The length grows with both the data fields and the raw data. Two fields and
                    // 8 raw bytes give 83 + 40 + 8 = 131. It must change whenever the body layout
                    // changes.
                    EncodeDecodeBase.EncodeValue(listBuf, (ushort)n);   // 报文长度
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)garravex.CanID); // Can通道（CAN_ID和CANFD_ID编号相同，当前存储的是CAN_ID）
                    EncodeDecodeBase.EncodeValue(listBuf, msg.nMessage_Id); // 报文ID
                    EncodeDecodeBase.EncodeValue(listBuf, msg.nFrame);      // 报文帧标志

                    // The data is copied before padding, so msg.ListBinData is left as it is,
                    // unlike in EncodeValueCtrlGarravex.
                    List<byte> listData = new List<byte>();
                    listData.AddRange(msg.ListBinData);
                    for (int m = listData.Count; m < 8; m++)
                    {
                        listData.Add(0);
                    }
                    // GetRange(0, 8) makes this block exactly 8 bytes: shorter data is zero-padded
                    // and longer data is cut here. The full data is still written at the end of
                    // the record.
                    EncodeDecodeBase.EncodeValue(listBuf, listData.GetRange(0, 8)); // 数据域位图
                    EncodeDecodeBase.EncodeValue(listBuf, msg.Interval);    // 发送间隔
                    EncodeDecodeBase.EncodeValue(listBuf, garravex.Interval);    // 报文间隔

                    // 位2-1：发送类型：0:无，1:周期发送2:整包发送
                    // 位0：0：周期方式，1：按比率方式
                    byte mode = (byte)garravex.CycleMode;
                    // The mode is built the same way as in EncodeValueCtrlGarravex, but here
                    // neither send count is replaced by uint.MaxValue.
                    if (garravex.CycleMode == GARRAVEX.CycleType.PackCycle)
                    {
                        mode |= (byte)((byte)garravex.PackSend << 1);
                    }
                    else
                    {
                        mode |= (byte)((byte)msg.SendType << 1);
                    }

                    // 发送报文次数和报文组发送次数
                    EncodeDecodeBase.EncodeValue(listBuf, msg.SendNum); // 发送报文次数
                    EncodeDecodeBase.EncodeValue(listBuf, garravex.SendNum);  // 报文组发送次数
                    EncodeDecodeBase.EncodeValue(listBuf, mode);    // 发送类型0x00(周期发送)，0x02(整包发送)

                    // 跳转方式
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)CtrlJump);
                    // 数据位域数量
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)msg.ListDataAdd.Count);
                    foreach (var d in msg.ListDataAdd)
                    {
                        // Each data field is written as separate values (order, start as a ushort,
                        // length, step, maximum) rather than packed into one byte as the older
                        // GARRAVEX layout does.
                        EncodeDecodeBase.EncodeValue(listBuf, d.Order);   // 字节排序方式(高8~15位, Intel0x00/Moto0x01)
                        EncodeDecodeBase.EncodeValue(listBuf, (ushort)d.StartByte);     // 起始位
                        EncodeDecodeBase.EncodeValue(listBuf, d.Len);  // 长度
                        EncodeDecodeBase.EncodeValue(listBuf, d.StepLen);     // 步进
                        EncodeDecodeBase.EncodeValue(listBuf, d.Max);     // 最大值
                    }

                    // 报文名称(20Byte)
                    byte[] b1 = new byte[20];
                    byte[] itemName = System.Text.Encoding.Default.GetBytes(msg.Name);
                    Array.Copy(itemName, b1, Math.Min(itemName.Length, 20));
                    EncodeDecodeBase.EncodeValue(listBuf, b1);
                    EncodeDecodeBase.EncodeValue(listBuf, btmp);

                    // 报文发送时序
                    EncodeDecodeBase.EncodeValue(listBuf, garravex.CanFD);
                    EncodeDecodeBase.EncodeValue(listBuf, garravex.AdjacentInterval);
                    EncodeDecodeBase.EncodeValue(listBuf, garravex.CommBoxType);
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)garravex.MsgChl);

                    // 额外发送报文的字节数和报文
                    byte nRes = (byte)msg.ListBinData.Count;
                    // The byte count is narrowed to a byte, so more than 255 raw bytes would wrap,
                    // while all of them are still written after it.
                    EncodeDecodeBase.EncodeValue(listBuf, nRes);
                    if (msg.ListBinData.Count > 0)
                    {
                        EncodeDecodeBase.EncodeValue(listBuf, msg.ListBinData);
                    }
                }
            }
            catch (Exception ex)
            {
                // The record being written when the exception happens may be left partial in
                // listBuf, and no later message of this GARRAVEX is written.
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// Writes one record per message of an RS485-type GARRAVEX, with variable request,
        /// response-head and response-tail byte lists, each preceded by its count.
        /// </summary>
        private void EncodeValueCtrlRs485BinData(List<byte> listBuf, ControlStep.CtrlJumpType CtrlJump, GARRAVEX garravex)
        {
            try
            {
                byte[] b = System.Text.Encoding.Default.GetBytes(garravex.Remark);
                byte[] btmp = new byte[20];
                Array.Copy(b, btmp, Math.Min(b.Length, 20));

                foreach (var msg in garravex.messages)
                {
                    //每条can数据长度
                    int n = 75 + msg.ListBinData.Count + msg.ListResHead.Count + msg.ListResTail.Count + msg.ListDataAdd.Count * 20;

                    // The length adds up every variable part: 3 request bytes, 2 head bytes, 1
                    // tail byte and 2 fields give 75 + 3 + 2 + 1 + 40 = 121.
                    EncodeDecodeBase.EncodeValue(listBuf, (ushort)n);   // 报文长度
                    // The channel byte is the CanID offset by 8, so CanID 0 is written as 8. A sum
                    // above 255 wraps when cast to byte.
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)(garravex.CanID + 8));
                    EncodeDecodeBase.EncodeValue(listBuf, msg.ResLen);

                    // The status byte sets bit 0 when a response length is set, puts DataType in
                    // bits 1-3 and InputType in bits 4-5. ResLen 10, DataType 2 and InputType 1
                    // give 1 | 4 | 16 = 21.
                    byte stat = (byte)(msg.ResLen != 0 ? 1 : 0);
                    stat |= (byte)((msg.DataType & 0x07) << 1);
                    stat |= (byte)((msg.InputType & 0x03) << 4);
                    EncodeDecodeBase.EncodeValue(listBuf, stat);
                    // The request length is a ushort here, while the head and tail counts below
                    // are single bytes.
                    EncodeDecodeBase.EncodeValue(listBuf, (ushort)msg.ListBinData.Count);
                    EncodeDecodeBase.EncodeValue(listBuf, msg.ListBinData);

                    EncodeDecodeBase.EncodeValue(listBuf, (byte)msg.ListResHead.Count);
                    EncodeDecodeBase.EncodeValue(listBuf, msg.ListResHead);

                    EncodeDecodeBase.EncodeValue(listBuf, (byte)msg.ListResTail.Count);
                    EncodeDecodeBase.EncodeValue(listBuf, msg.ListResTail);

                    EncodeDecodeBase.EncodeValue(listBuf, msg.Interval);
                    EncodeDecodeBase.EncodeValue(listBuf, garravex.Interval);

                    // 位2-1：发送类型：0:无，1:周期发送2:整包发送
                    // 位0：0：周期方式，1：按比率方式
                    byte mode = (byte)garravex.CycleMode;
                    if (garravex.CycleMode == GARRAVEX.CycleType.PackCycle)
                    {
                        mode |= (byte)((byte)garravex.PackSend << 1);
                    }
                    else
                    {
                        mode |= (byte)((byte)msg.SendType << 1);
                    }
                    // 发送报文次数和报文组发送次数
                    EncodeDecodeBase.EncodeValue(listBuf, msg.SendNum); // 发送报文次数
                    EncodeDecodeBase.EncodeValue(listBuf, garravex.SendNum);  // 报文组发送次数
                    EncodeDecodeBase.EncodeValue(listBuf, mode);    // 发送类型0x00(周期发送)，0x02(整包发送)

                    EncodeDecodeBase.EncodeValue(listBuf, (byte)CtrlJump);

                    //数据位域数量
                    EncodeDecodeBase.EncodeValue(listBuf, (byte)msg.ListDataAdd.Count);
                    foreach (var d in msg.ListDataAdd)
                    {
                        // Order goes in bit 0 and DataFormat is shifted into the bits above it.
                        // Order 1 with DataFormat 2 gives 1 | 4 = 5.
                        byte v = (byte)(d.Order | (byte)(d.DataFormat << 1));
                        EncodeDecodeBase.EncodeValue(listBuf, v);
                        EncodeDecodeBase.EncodeValue(listBuf, (ushort)d.StartByte);
                        EncodeDecodeBase.EncodeValue(listBuf, d.Len);
                        EncodeDecodeBase.EncodeValue(listBuf, d.StepLen);
                        EncodeDecodeBase.EncodeValue(listBuf, d.Max);
                    }

                    byte[] b1 = new byte[20];
                    byte[] itemName = System.Text.Encoding.Default.GetBytes(msg.Name);
                    Array.Copy(itemName, b1, Math.Min(itemName.Length, 20));
                    EncodeDecodeBase.EncodeValue(listBuf, b1);
                    EncodeDecodeBase.EncodeValue(listBuf, btmp);
                    // AdjacentInterval closes each RS485 record, after the name and remark.
                    EncodeDecodeBase.EncodeValue(listBuf, garravex.AdjacentInterval);
                }
            }
            catch (Exception ex)
            {
                // As in the other encoders, a partial record can remain in listBuf and the later
                // messages of this group are skipped.
                LogFile.LogErr(ex.ToString());
            }
        }
        // smbus 二进制类型
        private void EncodeValueCtrlSmbusBinData(List<byte> listBuf, ControlStep.CtrlJumpType CtrlJump, SMBUS smbus)
        {
            // Writes one record for each register that has write data, across all chips. Each
            // record carries its own control type and jump so that it can be read on its own.
            try
            {
                // The caller checks the same condition. Repeating it here makes a direct call with
                // empty SMBus data write nothing.
                if (smbus == null || smbus.GetAllCount() == 0)
                    return;

                foreach (var chip in smbus.listChip)
                {
                    // The chip name is padded once per chip and reused for each of its registers.
                    byte[] Chipname = System.Text.Encoding.Default.GetBytes(chip.ChipName);
                    byte[] ChipnameTmp = new byte[20];
                    Array.Copy(Chipname, ChipnameTmp, Math.Min(Chipname.Length, 20));

                    foreach (var reg in chip.listReg)
                    {
                        // Read-only registers and registers without write data produce no record.
                        if (reg.readWrite != SMBUS.RwType.Write || reg.WData == null)
                            continue;
                        //每条can数据长度
                        int n = 63 + reg.WData.ListData.Count;

                        // The length is 63 plus the data bytes, so 4 data bytes give 67.
                        EncodeDecodeBase.EncodeValue(listBuf, (ushort)n);       // 每条SMBUS数据的长度
                        // This record repeats the BmsDataFrame type byte, even though EncodeCtrl
                        // already wrote it for the whole control record.
                        EncodeDecodeBase.EncodeValue(listBuf, (byte)ControlStep.CtrlType.BmsDataFrame); // 控制类型
                        EncodeDecodeBase.EncodeValue(listBuf, (byte)CtrlJump);  // 跳转方式
                        EncodeDecodeBase.EncodeValue(listBuf, (ushort)chip.CommFrequency);      // 通信频率（xx°KHz + xxx*100Hz）
                        EncodeDecodeBase.EncodeValue(listBuf, (ushort)chip.ChipAddress);      // 器件地址
                        EncodeDecodeBase.EncodeValue(listBuf, (ushort)reg.Address);  // 寄存器地址

                        //位域择0操作（当N设为1时）：1： Write操作为按位择0，0：Write操作为直接写入
                        //位域从机地址是否为7位（当N设为1时）：1：16位从机地址，0：7位从机地址
                        //位域寄存器地址是否为7位（当N设为1时）：1：16位寄存器地址，0：7位寄存器地址
                        byte mode = 0;
                        // Mode bit 0 marks bit-select-0 processing, bit 1 a 2-byte chip address,
                        // and bit 2 a 2-byte register address. All three together give 1 | 2 | 4 =
                        // 7.
                        if (reg.WData.ProcessMode == DataProcess.Mode.BitSelect0)
                            mode = 1;
                        if (chip.AddressLength == 2)
                            mode |= 2;
                        if (reg.AddressLength == 2)
                            mode |= 4;
                        EncodeDecodeBase.EncodeValue(listBuf, mode);
                        // The count and interval are narrowed to ushort, so larger values wrap.
                        EncodeDecodeBase.EncodeValue(listBuf, (ushort)reg.WData.Number); // 发送报文次数
                        EncodeDecodeBase.EncodeValue(listBuf, (ushort)reg.WData.Interval);   // 报文间隔
                        // A fixed zero ushort is always written here, which keeps the record
                        // layout at a constant size.
                        EncodeDecodeBase.EncodeValue(listBuf, (ushort)0);    // 新帧间隔(暂时无用)

                        // The data length is written as a ushort right before the data bytes it
                        // counts.
                        EncodeDecodeBase.EncodeValue(listBuf, (ushort)reg.WData.ListData.Count); // 数据内容长度（当前上限32Byte）
                        EncodeDecodeBase.EncodeValue(listBuf, reg.WData.ListData);   // 数据内容

                        byte[] tmp = new byte[20];
                        byte[] regname = System.Text.Encoding.Default.GetBytes(reg.Name);
                        Array.Copy(regname, tmp, Math.Min(regname.Length, 20));

                        // The chip name and then the register name, each 20 bytes, are followed by
                        // the shared adjacent interval of the SMBus object.
                        EncodeDecodeBase.EncodeValue(listBuf, ChipnameTmp);
                        EncodeDecodeBase.EncodeValue(listBuf, tmp);
                        EncodeDecodeBase.EncodeValue(listBuf, smbus.AdjacentInterval);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        /// <summary>
        /// Turns the 32 bits of the BitArray into a single value. CopyTo maps bit 0 to the lowest
        /// bit of arr[0], so bits 0 and 4 give 17 before BTS.ToUInt32 is applied.
        /// </summary>
        void SetMap(System.Collections.BitArray bit, out uint iMap)
        {
            int[] arr = new int[1];
            bit.CopyTo(arr, 0);
            iMap = BTS.ToUInt32(arr[0]);
        }
        /// <summary>
        /// Appends each optional limit that has a value, in ascending bit order, and sets its bit
        /// in the returned map. A reader must walk the set bits from bit 0 upward to know which
        /// values follow and how many bytes each one takes.
        /// </summary>
        protected void EncodeMap7(List<byte> listBuf, out uint iMap, double dScale, DevType.type devType, Device dev)
        {
            var bit = new System.Collections.BitArray(new int[1]);
            // For device types up to 23 nothing is appended and the returned map has no bits set.
            if ((int)devType <= 23)
            {
                SetMap(bit, out iMap);
                return;
            }
            if (!string.IsNullOrWhiteSpace(_prt.prtEndVoltH))
            {
                bit[0] = true;
                // Double.Parse uses the current culture and throws on text that is not a number.
                // Nothing in this method catches that, so a bad field stops the encoding with
                // earlier values already appended.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_prt.prtEndVoltH)));
            }
            if (!string.IsNullOrWhiteSpace(_prt.prtEndVoltL))
            {
                bit[1] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_prt.prtEndVoltL)));
            }

            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.recordWhenStop))
            {
                bit[2] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(Double.Parse(_telletia.Whole.recordWhenStop)));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.recordWhenPrt))
            {
                bit[3] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(Double.Parse(_telletia.Whole.recordWhenPrt)));
            }
            if (!string.IsNullOrWhiteSpace(NominalCapacity))
            {
                bit[4] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToFloat(Double.Parse(NominalCapacity)));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.PressStayTime))
            {
                bit[5] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(Double.Parse(_telletia.Whole.PressStayTime)));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Safe.FreeVoltRise))
            {
                bit[6] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_telletia.Safe.FreeVoltRise)));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Safe.FreeVoltDrop))
            {
                bit[7] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_telletia.Safe.FreeVoltDrop)));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Safe.FreeTempRise))
            {
                bit[8] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_telletia.Safe.FreeTempRise)));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Safe.FreeTempDrop))
            {
                bit[9] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_telletia.Safe.FreeTempDrop)));
            }
            if (!string.IsNullOrWhiteSpace(_limit.limitPow))
            {
                bit[10] = true;
                // The power limit is scaled before conversion: "2.5" with dScale 1000 is passed to
                // BTS.ToInt64 as 2500. prtCapL at bit 21 is scaled the same way.
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(Double.Parse(_limit.limitPow) * dScale));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Rest.RestVoltRise))
            {
                bit[11] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_telletia.Rest.RestVoltRise)));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Rest.RestVoltDrop))
            {
                bit[12] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_telletia.Rest.RestVoltDrop)));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Rest.RestVoltRiseDropTime))
            {
                bit[13] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToUInt32(Double.Parse(_telletia.Rest.RestVoltRiseDropTime)));
            }
            // Bit 15 lets the secondary auxiliary-temperature object write its own layout, so its
            // size is set by that object's Encode.
            if (_telletia != null && _telletia.Safe.SecondPrtAuxTempH != null)
            {
                bit[15] = true;
                _telletia.Safe.SecondPrtAuxTempH.Encode(listBuf);
            }
            if (!string.IsNullOrWhiteSpace(_prt.CycleIR))
            {
                // Bit 16 always carries two ints. When CycleIRDiffVolt is blank the second one is
                // 0.
                bit[16] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_prt.CycleIR)));
                int diffVolt = 0;
                if (!string.IsNullOrWhiteSpace(_prt.CycleIRDiffVolt))
                {
                    diffVolt = BTS.ToInt32(Double.Parse(_prt.CycleIRDiffVolt));
                }
                EncodeDecodeBase.EncodeValue(listBuf, diffVolt);
            }
            if (!string.IsNullOrWhiteSpace(_prt.TempBoxTempH))
            {
                bit[17] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_prt.TempBoxTempH)));
            }
            if (!string.IsNullOrWhiteSpace(_prt.TempBoxTempL))
            {
                bit[18] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_prt.TempBoxTempL)));
            }
            if (!string.IsNullOrWhiteSpace(_prt.TempBoxPressH))
            {
                bit[19] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_prt.TempBoxPressH)));
            }
            if (!string.IsNullOrWhiteSpace(_prt.TempBoxPressL))
            {
                bit[20] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_prt.TempBoxPressL)));
            }
            if (!string.IsNullOrWhiteSpace(_prt.prtCapL))
            {
                bit[21] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(Double.Parse(_prt.prtCapL) * dScale));
            }
            if (_telletia != null && !string.IsNullOrWhiteSpace(_telletia.Whole.auxTempRise))
            {
                bit[22] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_telletia.Whole.auxTempRise)));
            }
            if (_telletia != null)
            {
                SecondTempProtect tmp = null;
                // Bit 23 is set only for cc_chg and cccv_chg steps whose settings hold a secondary
                // temperature protection. For any other step type tmp stays null and nothing is
                // written.
                if (_stepType == StepType.type.cc_chg)
                {
                    tmp = _telletia.CCChg.SecondTempPrt;
                }
                else if (_stepType == StepType.type.cccv_chg)
                {
                    tmp = _telletia.CCCVChg.SecondTempPrt;
                }
                if (tmp != null)
                {
                    bit[23] = true;
                    EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(tmp.DT));
                    EncodeDecodeBase.EncodeValue(listBuf, tmp.ErrCount);
                    EncodeDecodeBase.EncodeValue(listBuf, tmp.TimeInterval);
                }
            }
            if (_telletia != null && _telletia.Whole.SecondVoltPrt != null)
            {
                bit[24] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Whole.SecondVoltPrt.DV));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Whole.SecondVoltPrt.ErrCount);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Whole.SecondVoltPrt.TimeInterval);
            }
            if (!string.IsNullOrWhiteSpace(_prt.CycleIRMainAuxDiffVolt))
            {
                bit[26] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(Double.Parse(_prt.CycleIRMainAuxDiffVolt)));
            }
            // Bits 27 to 30 each write a group of values from one protection object, so their
            // sizes differ: V2 writes two values and V3_1 and V3_2 write five.
            if (_telletia != null && _telletia.Safe.V1 != null)
            {
                bit[27] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.V1.DVF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V1.ErrCount);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V1.Time);
            }
            if (_telletia != null && _telletia.Safe.V2 != null)
            {
                bit[28] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.V2.VoltDropF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V2.Time);
            }
            if (_telletia != null && _telletia.Safe.V3_1 != null)
            {
                bit[29] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(_telletia.Safe.V3_1.CapLF));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(_telletia.Safe.V3_1.CapHF));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.V3_1.DVF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V3_1.ErrCount);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V3_1.Time);
            }
            if (_telletia != null && _telletia.Safe.V3_2 != null)
            {
                bit[30] = true;
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(_telletia.Safe.V3_2.CapLF));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt64(_telletia.Safe.V3_2.CapHF));
                EncodeDecodeBase.EncodeValue(listBuf, BTS.ToInt32(_telletia.Safe.V3_2.DVF));
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V3_2.ErrCount);
                EncodeDecodeBase.EncodeValue(listBuf, _telletia.Safe.V3_2.Time);
            }
            // The map is read from the bit array in the same way as in SetMap, after every
            // optional value has been appended.
            int[] arr = new int[1];
            bit.CopyTo(arr, 0);
            iMap = BTS.ToUInt32(arr[0]);
        }
    }
}
