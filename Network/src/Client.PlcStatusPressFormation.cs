/*
 * Copies PLC status from incoming protobuf messages into the matching Device objects, and builds
 * and sends formation-result and press-bed control commands. Each send method first checks
 * DevType.IsPlus. Plus devices get a SELNEVEX.PacketPlus (code 0x227 for control, 0x229 for
 * results) sent at once through SendCmd. Other devices get ProtocPLCFormationResult commands
 * queued per device through SaveCmd, or PacketBonCtrl74 and ProtocBonCtrl81 packets sent through
 * SendCmd. OnRespFormationResult calls SendNextCmd for the device and forwards the returned
 * formation command to the parent, while the two bed response handlers only decode and log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using Common;
using System.Windows;
using BTSCS;
using System.Transactions;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Data;
using static Common.Device.PlcStatusMTW;
using System.Transactions;

namespace Network
{
    public partial class Client : OnLineEx, IClient
    {
        #region 压床
        /// <summary>
        /// Does nothing unless the message carries a TFE block. It writes into the arrays the
        /// device already holds and allocates none, so BedSttus, Smoke, HighVacuum and LowVacuum
        /// need at least 3 slots and TrayStatus and Pressure at least 3x4. Index 0 is Upper, 1 is
        /// Middle and 2 is Lower throughout.
        /// </summary>
        private void SetPlcStatusTFE(Common.Device dev ,ProtocPLCStatus proto)
        {
            if(proto.HasPLCStatusTFE)
            {
                Device.PlcTFE plc = dev. PlcStatusTFE;
                PLCStatusTFEInfo info = proto.PLCStatusTFE;

                // Protocol integers are cast straight to the device enums with no range check, so
                // an unknown code becomes an unnamed enum value rather than an error.
                plc.ConnectStatus = (Device.PlcBase.ConnectType)info.ConnectStatus;
                plc.BedSttus[0] = (Device.PlcTFE.BedStatusType)info.StatusUpper;
                plc.BedSttus[1] = (Device.PlcTFE.BedStatusType)info.StatusMiddle;
                plc.BedSttus[2] = (Device.PlcTFE.BedStatusType)info.StatusLower;
                plc.Auto = (Device.PlcTFE.AutoType)info.Auto;
                plc.SafeDoor = (Device.PlcTFE.SafeDoorType)info.Door;
                plc.SmokeAny = (Device.PlcTFE.SmokeType)info.Smoke;
                plc.Smoke[0] = (Device.PlcTFE.SmokeType)info.SmokeUpper;
                plc.Smoke[1] = (Device.PlcTFE.SmokeType)info.SmokeMiddle;
                plc.Smoke[2] = (Device.PlcTFE.SmokeType)info.SmokeLower;
                // The first index is the level and the second is the tray number minus one. For
                // example, Tray3Middle lands in [1, 2] and Tray1Lower in [2, 0].
                plc.TrayStatus[0, 0] = (Device.PlcTFE.TrayStatusType)info.Tray1Upper;
                plc.TrayStatus[0, 1] = (Device.PlcTFE.TrayStatusType)info.Tray2Upper;
                plc.TrayStatus[0, 2] = (Device.PlcTFE.TrayStatusType)info.Tray3Upper;
                plc.TrayStatus[0, 3] = (Device.PlcTFE.TrayStatusType)info.Tray4Upper;
                plc.TrayStatus[1, 0] = (Device.PlcTFE.TrayStatusType)info.Tray1Middle;
                plc.TrayStatus[1, 1] = (Device.PlcTFE.TrayStatusType)info.Tray2Middle;
                plc.TrayStatus[1, 2] = (Device.PlcTFE.TrayStatusType)info.Tray3Middle;
                plc.TrayStatus[1, 3] = (Device.PlcTFE.TrayStatusType)info.Tray4Middle;
                plc.TrayStatus[2, 0] = (Device.PlcTFE.TrayStatusType)info.Tray1Lower;
                plc.TrayStatus[2, 1] = (Device.PlcTFE.TrayStatusType)info.Tray2Lower;
                plc.TrayStatus[2, 2] = (Device.PlcTFE.TrayStatusType)info.Tray3Lower;
                plc.TrayStatus[2, 3] = (Device.PlcTFE.TrayStatusType)info.Tray4Lower;
                plc.Pressure[0, 0] = info.Pressure1Upper;
                plc.Pressure[0, 1] = info.Pressure2Upper;
                plc.Pressure[0, 2] = info.Pressure3Upper;
                plc.Pressure[0, 3] = info.Pressure4Upper;
                plc.Pressure[1, 0] = info.Pressure1Middle;
                plc.Pressure[1, 1] = info.Pressure2Middle;
                plc.Pressure[1, 2] = info.Pressure3Middle;
                plc.Pressure[1, 3] = info.Pressure4Middle;
                plc.Pressure[2, 0] = info.Pressure1Lower;
                plc.Pressure[2, 1] = info.Pressure2Lower;
                plc.Pressure[2, 2] = info.Pressure3Lower;
                plc.Pressure[2, 3] = info.Pressure4Lower;
                plc.TempAlarm = info.TempAlarm;
                plc.HighVacuum[0] = info.HighVaccummUpper;
                plc.HighVacuum[1] = info.HighVaccummMiddle;
                plc.HighVacuum[2] = info.HighVaccummLower;
                plc.LowVacuum[0] = info.LowVacuumUpper;
                plc.LowVacuum[1] = info.LowVacuumMiddle;
                plc.LowVacuum[2] = info.LowVacuumLower;
            }
        }

        /// <summary>
        /// Spreads six repeated JN fields over one ListStatus item per position, so element i of
        /// every field updates ListStatus[i]. The list grows to the longest field but never
        /// shrinks. Items past a field's count keep their earlier value for that field.
        /// </summary>
        private void SetPlcStatusJN(Common.Device dev, ProtocPLCStatus proto)
        {
            if (proto.HasPlcStatusJN)
            {
                // Connection state comes from the top-level message field, not from the
                // PlcStatusJN block.
                dev.PlcJN.ConnectStatus = (Device.PlcBase.ConnectType)proto.ConnectStatus;
                for (int i = 0; i < proto.PlcStatusJN.StatusCount; i++)
                {
                    // Each loop repeats the grow check because the six counts are independent.
                    // With StatusCount 3 and LocationCount 5, the location loop adds items 3 and
                    // 4, whose Status stays at its default.
                    if (dev.PlcJN.ListStatus.Count <= i)
                    {
                        dev.PlcJN.ListStatus.Add(new Device.JNDcrItem());
                    }

                    dev.PlcJN.ListStatus[i].Status = proto.PlcStatusJN.GetStatus(i);
                }
                for (int i = 0; i < proto.PlcStatusJN.LocationCount; i++)
                {
                    if (dev.PlcJN.ListStatus.Count <= i)
                    {
                        dev.PlcJN.ListStatus.Add(new Device.JNDcrItem());
                    }

                    dev.PlcJN.ListStatus[i].CurrTestChlPosition = proto.PlcStatusJN.GetLocation(i);
                }
                for (int i = 0; i < proto.PlcStatusJN.AutoCount; i++)
                {
                    if (dev.PlcJN.ListStatus.Count <= i)
                    {
                        dev.PlcJN.ListStatus.Add(new Device.JNDcrItem());
                    }

                    dev.PlcJN.ListStatus[i].nAutoType = proto.PlcStatusJN.GetAuto(i);
                }
                for (int i = 0; i < proto.PlcStatusJN.TrayStatusCount; i++)
                {
                    if (dev.PlcJN.ListStatus.Count <= i)
                    {
                        dev.PlcJN.ListStatus.Add(new Device.JNDcrItem());
                    }

                    dev.PlcJN.ListStatus[i].nTrayStatuType = proto.PlcStatusJN.GetTrayStatus(i);
                }
                for (int i = 0; i < proto.PlcStatusJN.RotateStatusCount; i++)
                {
                    if (dev.PlcJN.ListStatus.Count <= i)
                    {
                        dev.PlcJN.ListStatus.Add(new Device.JNDcrItem());
                    }

                    dev.PlcJN.ListStatus[i].nRollerLineStatus = proto.PlcStatusJN.GetRotateStatus(i);
                }
                for (int i = 0; i < proto.PlcStatusJN.ProcessStatusCount; i++)
                {
                    if (dev.PlcJN.ListStatus.Count <= i)
                    {
                        dev.PlcJN.ListStatus.Add(new Device.JNDcrItem());
                    }

                    dev.PlcJN.ListStatus[i].nProcessStatus = proto.PlcStatusJN.GetProcessStatus(i);
                }
            }
        }

        /// <summary>
        /// Gated on HasConnectStatus. Without it, neither Status nor ConnectStatus changes.
        /// </summary>
        private void SetPlcStatusShortingM(Common.Device dev, ProtocPLCStatus proto)
        {
            if (proto.HasConnectStatus)
            {
                // The bytes of the first two PLCStatus432List entries are concatenated, first
                // entry first, and the leading eight are read as one UInt64. BitConverter uses
                // host byte order, so on a little-endian machine the first entry forms the
                // low-order part. With fewer than two entries Status keeps its old value, but
                // ConnectStatus is still updated.
                if (proto.PLCStatus432Count >= 2)
                {
                    List<byte> listByte = new List<byte>();
                    byte[] data1 = BitConverter.GetBytes(proto.PLCStatus432List[0]);
                    byte[] data2 = BitConverter.GetBytes(proto.PLCStatus432List[1]);
                    listByte.AddRange(data1);
                    listByte.AddRange(data2);
                    dev.PlcStatus_shortingM.Status = BitConverter.ToUInt64(listByte.ToArray(), 0);
                }
                dev.PlcStatus_shortingM.ConnectStatus = (Device.PlcBase.ConnectType)proto.ConnectStatus;
            }
        }

        /// <summary>
        /// Has no presence check. It runs on every call and always overwrites ConnectStatus.
        /// </summary>
        private void SetPlcStatusMTW(Common.Device dev, ProtocPLCStatus proto)
        {
            // At most 16 MTW blocks are stored, keyed by their position. Keys at or past nCount
            // are not removed, so they keep their last lists.
            Int32 i = 0, nCount = Math.Min(16, proto.PlcStatusMTWCount);
            for (i = 0; i < nCount; i++)
            {
                if (!dev.PlcStatusMTWs.PlcStatuss.ContainsKey(i))
                {
                    // ToList gives the device its own List instance instead of the message's
                    // repeated field.
                    dev.PlcStatusMTWs.PlcStatuss.Add(i, proto.PlcStatusMTWList[i].StatusList.ToList());
                }
                else
                {
                    dev.PlcStatusMTWs.PlcStatuss[i] = proto.PlcStatusMTWList[i].StatusList.ToList();
                }
            }
            dev.PlcStatusMTWs.ConnectStatus = (Device.PlcBase.ConnectType)proto.ConnectStatus;
        }
        #endregion

        #region 化成
        /// <summary>
        /// 化成结果
        /// </summary>
        /// <param name="sDevID">设备编号</param>
        /// <param name="btFixID">夹具通道编号</param>
        /// <param name="btPlcType">PLC类型</param>
        public void SendFormationResult(Common.DevType.type devType, UInt16 sDevID, Byte btFixID, Byte btPlcType, bool bAllNG, int[] btResults)
        {
            // For Plus devices btPlcType chooses the packet: 251 sends an unlock-free unload
            // control, 250 a lock control carrying the results, 249 an unlock, and any other value
            // a 0x229 formation result. Other devices get a queued ProtocPLCFormationResult whose
            // result layout depends on btPlcType. The log line is written on both paths.
            if (Common.DevType.IsPlus(devType))
            {
                if(btPlcType == 251)
                {
                    SendBedCtrl80(devType, sDevID, btFixID, false, SELNEVEX.TPlcCtrlType.EtPlcUnload);
                }
                else if(btPlcType == 250)
                {
                    // Uses the int[] overload, so every result travels as four raw bytes.
                    SendBedCtrl80(devType, sDevID, btFixID, bAllNG, SELNEVEX.TPlcCtrlType.EtPlcLock, btResults);
                }
                else if (btPlcType == 249)
                {
                    SendBedCtrl80(devType, sDevID, btFixID, false, SELNEVEX.TPlcCtrlType.EtPlcUnlock);
                }
                else
                {
                    SendResult80(devType, sDevID, btFixID, bAllNG, btResults,SELNEVEX. TPlcResultType.EtPlcFormatResult);
                }
            }
            else
            {
                // The command's template message is turned into a builder, filled and rebuilt at
                // the end. Built protobuf messages are immutable, so the result must be assigned
                // back to cmd.Cmd.Proto.
                CmdSendFormResult cmd = new CmdSendFormResult(this);
                ProtocPLCFormationResult.Builder build = ((ProtocPLCFormationResult)cmd.Cmd.Proto).ToBuilder();
                build.DevType = (Int32)devType;
                build.DevID = sDevID;
                build.PLCDeviceType = btPlcType;
                build.GARVIMEXInteralJigID = btFixID;
                build.AllNg = bAllNG ? 1 : 0;
                // Below 5, exactly 100 entries are sent, and each result sits in the upper 16
                // bits. For example, {3, 1} gives 0x00030000, 0x00010000 and then 98 zeros.
                // Results past index 99 are dropped. In the default unchecked context, a value of
                // 0x8000 or more moves into the sign bit, and the uint round trip keeps that bit
                // pattern.
                if (btPlcType < 5)
                {
                    for (int i = 0; i < 100; i++)
                    {
                        if (i >= btResults.Count())
                        {
                            build.AddFormationResult(0);

                        }
                        else
                        {
                            UInt32 u = (uint)(btResults[i] << 16);
                            build.AddFormationResult((Int32)u);
                        }
                    }
                }
                else if (btPlcType < 10)
                {
                    // From 5 to 9, word 0 holds a header built from the AllNG flag and the result
                    // count. The count is cast to byte, so 256 results would read as 0.
                    byte btFormTime = bAllNG ? (byte)1 : (byte)0;
                    byte btFormChlNum = (byte)btResults.Count();
                    uint[] uData = new uint[100];
                    uData[0] = ValueValidate.MakeUint16(btFormTime, btFormChlNum);////byte转换为uint16
                    for (int i = 0; i < btResults.Count(); i++)
                    {
                        // Results are packed two per word. Result i goes to word (i+1)/2: the high
                        // half when i is even and the low half when i is odd. So result 0 shares
                        // word 0 with the header, result 1 is word 1 low, result 2 is word 1 high,
                        // and result 3 is word 2 low.
                        int nBerth = (i + 1) / 2;  //byte转换为uint16 1到2，3到4依次赋低16位，高16位
                        int nBit = (i + 1) % 2;

                        // Word 100 would be out of range, so at most 199 results are packed.
                        if (nBerth >= 100)
                        {
                            break;
                        }
                        if (nBit == 0)
                        {
                            // Values are OR'd without masking, so each result must fit in 16 bits
                            // or it overlaps its neighbour.
                            uData[nBerth] |= (uint)btResults[i];
                        }
                        else
                        {
                            uData[nBerth] |= (uint)btResults[i] << 16; //byte转换为uint16
                        }

                    }
                    for (int i = 0; i < 100; i++)
                    {
                        build.AddFormationResult((Int32)uData[i]);
                    }
                }
                else if (btPlcType == 251)
                {

                }
                else if (btPlcType == 250)
                {
                    // For 250 AllNg is replaced by the first result, so btResults must not be
                    // empty here.
                    build.AllNg = btResults[0];
                }
                else if (btPlcType == 249)
                {
                    build.AllNg = 0;
                }
                else
                {
                    // Every remaining type sends the results in FormationResultEx, truncated to
                    // their low byte each, and leaves the repeated FormationResult empty.
                    byte[] byData = new byte[btResults.Count()];
                    for (int i = 0; i < btResults.Count(); i++)
                    {
                        byData[i] = (byte)btResults[i];
                    }
                    build.FormationResultEx = Google.ProtocolBuffers.ByteString.CopyFrom(byData);
                }
                cmd.Cmd.Proto = build.Build();
                // Queued for this device rather than sent at once. The reply is handled in
                // OnRespFormationResult.
                SaveCmd(devType, sDevID, cmd);
            }
            LogHit("发送化成结果");
        }

        /// <summary>
        /// For Plus devices this sends a ready control with bFinish as Process. Otherwise it queues
        /// a formation-result message that carries only the flag in AllNg and no result entries.
        /// </summary>
        public void SendPutTrayStatus(Common.DevType.type devType, UInt16 sDevID, Byte btFixID, Byte btPlcType, bool bFinish)
        {
            if (Common.DevType.IsPlus(devType))
            {
                SendBedCtrl80(devType, sDevID, btFixID, bFinish, SELNEVEX.TPlcCtrlType.EtPlcReady);
            }
            else
            {
                CmdSendFormResult cmd = new CmdSendFormResult(this);
                ProtocPLCFormationResult.Builder build = ((ProtocPLCFormationResult)cmd.Cmd.Proto).ToBuilder();
                build.DevType = (Int32)devType;
                build.DevID = sDevID;
                build.PLCDeviceType = btPlcType;
                build.GARVIMEXInteralJigID = btFixID;
                build.AllNg = bFinish ? 1 : 0;
                cmd.Cmd.Proto = build.Build();
                SaveCmd(devType, sDevID, cmd);
            }
            LogHit(String.Format("设备{0}, 夹具{1}发送放货完成状态", sDevID, btFixID));
        }

        /// <summary>
        /// If decoding fails, it logs and returns before SendNextCmd, so that device's queue is not
        /// advanced by this reply.
        /// </summary>
        private void OnRespFormationResult(List<byte> data)
        {
            PacketProtoResp resp = new PacketProtoResp(0);
            resp.ParseProto += ProtocPLCFormationResultResp.ParseFrom;
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(String.Format("化成结果回应解包失败"));
                return;
            }
            LogDebug(String.Format("化成结果回应，{0}-{1}-{2}，result:{3}", (DevType.type)resp.DevType, resp.DevID, resp.UnitID, resp.Result));
            // The reply's Result goes to SendNextCmd. If the returned command is a formation
            // command, its jig ID and PLC type are forwarded to the parent as a FormationResult
            // event.
            var Cmd = SendNextCmd((DevType.type)resp.DevType, resp.DevID, CmdToSvr.CmdType.SendFormResult, resp.Result);
            if (Cmd is CmdSendFormResult)
            {
                ProtocPLCFormationResult proto = (ProtocPLCFormationResult)((CmdSendFormResult)Cmd).Cmd.Proto;
                SendMsgToParent(Cmd, resp, NetEvent.type.FormationResult, resp.Result, proto.GARVIMEXInteralJigID, proto.PLCDeviceType, null, null);
            }
        }


        /// <summary>
        /// 打开或者闭合压床
        /// </summary>
        /// <param name="sDevID">设备编号</param>
        /// <param name="btFloorID">层号</param>
        /// <param name="bOpen">打开或者闭合</param>
        public void SendBedOpenClose(Common.DevType.type devType, UInt16 sDevID, Byte btFloorID, bool bOpen)
        {
            // Non-Plus devices get one byte: the floor in the high nibble and bit 0 set to open.
            // Floor 2 opened gives 0x21, and floor 2 closed gives 0x20. The byte cast drops floor
            // bits above 15.
            if (Common.DevType.IsPlus(devType))
            {
                SendBedCtrl80(devType, sDevID, btFloorID, bOpen, SELNEVEX.TPlcCtrlType.EtPlcCtrlFormation);
            }
            else
            {
                PacketBonCtrl74 cmd = new PacketBonCtrl74();
                cmd.DevType = (Byte)devType;
                cmd.DevID = sDevID;
                cmd.LayerNumCtrl = (byte)(btFloorID << 4);
                if (bOpen)
                {
                    cmd.LayerNumCtrl |= 0x01;
                }
                SendCmd(cmd);
            }

            LogHit(String.Format("设备{0}, 层号{1}发送压床打开:{2}", sDevID, btFloorID, bOpen ? "打开" : "闭合"));
        }

        /// <summary>
        /// All four SendBedCtrl80 overloads build a 0x227 TPacketPlcCtrl with the control type and
        /// a single level entry. They differ only in what fills Process and the value fields. This
        /// one sends the flag as 1 or 0.
        /// </summary>
        private void SendBedCtrl80(Common.DevType.type devType, UInt16 sDevID, Byte btFloorID, bool bOpen, SELNEVEX.TPlcCtrlType plcCtrlType)
        {
            SELNEVEX.PacketPlus cmd = new SELNEVEX.PacketPlus(0x227, SELNEVEX.TPacketPlcCtrl.DefaultInstance);
            SELNEVEX.TPacketPlcCtrl.Builder build = ((SELNEVEX.TPacketPlcCtrl)cmd.Proto).ToBuilder();
            cmd.DevType = (Byte)devType;
            cmd.DevID = sDevID;
            build.CtrlType = plcCtrlType;
            build.Process = (uint)(bOpen ? 1 : 0);
            build.AddLevel(btFloorID);
            cmd.Proto = build.Build();
            SendCmd(cmd);
        }

        /// <summary>
        /// Process carries nData, and listValue is appended as float values.
        /// </summary>
        private void SendBedCtrl80(Common.DevType.type devType, UInt16 sDevID, Byte btFloorID, int nData, SELNEVEX.TPlcCtrlType plcCtrlType, List<float> listValue)
        {
            SELNEVEX.PacketPlus cmd = new SELNEVEX.PacketPlus(0x227, SELNEVEX.TPacketPlcCtrl.DefaultInstance);
            SELNEVEX.TPacketPlcCtrl.Builder build = ((SELNEVEX.TPacketPlcCtrl)cmd.Proto).ToBuilder();
            cmd.DevType = (Byte)devType;
            cmd.DevID = sDevID;
            build.CtrlType = plcCtrlType;
            build.Process = (uint)nData;
            build.AddLevel(btFloorID);
            build.AddRangeFloatValues(listValue);
            cmd.Proto = build.Build();
            SendCmd(cmd);
        }

        /// <summary>
        /// Process is the all-NG flag. Buffer.BlockCopy copies each int as four bytes in host
        /// order, so on a little-endian host {1, 2} becomes 01 00 00 00 02 00 00 00.
        /// </summary>
        private void SendBedCtrl80(Common.DevType.type devType, UInt16 sDevID, Byte btFloorID, bool bAllNg, SELNEVEX.TPlcCtrlType plcCtrlType, int[] nResult)
        {
            SELNEVEX.PacketPlus cmd = new SELNEVEX.PacketPlus(0x227, SELNEVEX.TPacketPlcCtrl.DefaultInstance);
            SELNEVEX.TPacketPlcCtrl.Builder build = ((SELNEVEX.TPacketPlcCtrl)cmd.Proto).ToBuilder();
            cmd.DevType = (Byte)devType;
            cmd.DevID = sDevID;
            build.CtrlType = plcCtrlType;
            build.Process = (uint)(bAllNg ? 1 : 0);
            build.AddLevel(btFloorID);
            byte[] resultBytes = new byte[nResult.Length * 4];
            Buffer.BlockCopy(nResult, 0, resultBytes, 0, resultBytes.Length);
            build.SetByteValues(Google.ProtocolBuffers.ByteString.Unsafe.FromBytes(resultBytes));
            cmd.Proto = build.Build();
            SendCmd(cmd);
        }

        /// <summary>
        /// Process carries nData unchanged, with no extra values.
        /// </summary>
        private void SendBedCtrl80(Common.DevType.type devType, UInt16 sDevID, Byte btFloorID, int nData, SELNEVEX.TPlcCtrlType plcCtrlType)
        {
            SELNEVEX.PacketPlus cmd = new SELNEVEX.PacketPlus(0x227, SELNEVEX.TPacketPlcCtrl.DefaultInstance);
            SELNEVEX.TPacketPlcCtrl.Builder build = ((SELNEVEX.TPacketPlcCtrl)cmd.Proto).ToBuilder();
            cmd.DevType = (Byte)devType;
            cmd.DevID = sDevID;
            build.CtrlType = plcCtrlType;
            build.Process = (uint)nData;
            build.AddLevel(btFloorID);
            cmd.Proto = build.Build();
            SendCmd(cmd);
        }

        /// <summary>
        /// Wraps the results in a nested N112 result, keeping only the low byte of each value (300
        /// becomes 44), and always sets PlcType to 1.
        /// </summary>
        private void SendResult80(Common.DevType.type devType, UInt16 sDevID, Byte btFloorID, bool bAllNG, int[] nResults, SELNEVEX.TPlcResultType plcResultType)
        {
            SELNEVEX.PacketPlus cmd = new SELNEVEX.PacketPlus(0x229, SELNEVEX.TPacketPlcFormatResult.DefaultInstance);
            SELNEVEX.TPacketPlcFormatResult.Builder build = ((SELNEVEX.TPacketPlcFormatResult)cmd.Proto).ToBuilder();
            cmd.DevType = (Byte)devType;
            cmd.DevID = sDevID;

            SELNEVEX.TProtoPlcResult_N112.Builder tempBuild = new SELNEVEX.TProtoPlcResult_N112.Builder();

            tempBuild.LevelNo = btFloorID;
            tempBuild.AllNG = (uint)(bAllNG ? 1 : 0);
            byte[] resultBytes = new byte[nResults.Length];
            for (int i = 0; i < nResults.Length; i++)
            {
                resultBytes[i] = (byte)nResults[i];
            }
            tempBuild.SetResult(Google.ProtocolBuffers.ByteString.Unsafe.FromBytes(resultBytes));
            build.SetN112Result(tempBuild);
            build.PlcType = 1;
            cmd.Proto = build.Build();
            SendCmd(cmd);
        }

        /// <summary>
        /// 发送预测压力、预测温度、压力公差、温度公差值
        /// </summary>
        public void SendPreValue(Common.DevType.type devType, UInt16 sDevID, Byte btFixID, Byte btPlcType, List<int> btResults, List<float> listValue80)
        {
            // For Plus devices only 253, 248 and 254 send anything, each using btResults[0], so
            // the list must not be empty for them. listValue80 is used only for 254. Other types
            // send nothing but are still logged. Non-Plus devices queue every value unchanged with
            // AllNg set to 0.
            if (Common.DevType.IsPlus(devType))
            {
                if (btPlcType == 253)
                    SendBedCtrl80(devType, sDevID, btFixID, btResults[0], SELNEVEX.TPlcCtrlType.EtPlcPreTemp);
                else if (btPlcType == 248)
                    SendBedCtrl80(devType, sDevID, btFixID, btResults[0], SELNEVEX.TPlcCtrlType.EtPlcSetFaultType);
                else if (btPlcType == 254)
                    SendBedCtrl80(devType, sDevID, btFixID, btResults[0], SELNEVEX.TPlcCtrlType.EtPlcPreVoltage, listValue80);
            }
            else
            {
                CmdSendFormResult cmd = new CmdSendFormResult(this);
                ProtocPLCFormationResult.Builder build = ((ProtocPLCFormationResult)cmd.Cmd.Proto).ToBuilder();
                build.DevType = (Int32)devType;
                build.DevID = sDevID;
                build.GARVIMEXInteralJigID = btFixID;
                build.PLCDeviceType = btPlcType;
                build.AllNg = 0;
                foreach (var btResult in btResults)
                {
                    build.AddFormationResult(btResult);
                }
                cmd.Cmd.Proto = build.Build();
                SaveCmd(devType, sDevID, cmd);
            }
            LogHit("发送预测压力、预测温度、压力公差、温度公差值");
        }

        /// <summary>
        /// 下发右键控制压床命令
        /// </summary>
        public void SendControlPressValue(Common.DevType.type devType, UInt16 sDevID, Byte btFixID, Byte btPlcType, List<int> btResults, int nControlType)
        {
            if (Common.DevType.IsPlus(devType))
            {
                // Maps the control type by enum offset. nControlType 1 yields EtPlcSetPreTemp, and
                // 2 yields the enum member whose number is one higher. btResults[0] is required.
                SELNEVEX.TPlcCtrlType plcCtrlType = nControlType - 1 + SELNEVEX.TPlcCtrlType.EtPlcSetPreTemp;
                SendBedCtrl80(devType, sDevID, btFixID, btResults[0], plcCtrlType);
            }
            else
            {
                CmdSendFormResult cmd = new CmdSendFormResult(this);
                ProtocPLCFormationResult.Builder build = ((ProtocPLCFormationResult)cmd.Cmd.Proto).ToBuilder();
                build.DevType = (Int32)devType;
                build.DevID = sDevID;
                build.GARVIMEXInteralJigID = btFixID;
                build.PLCDeviceType = btPlcType;
                // On the non-Plus path the control type travels in the AllNg field.
                build.AllNg = nControlType;
                foreach (var btResult in btResults)
                {
                    build.AddFormationResult(btResult);
                }
                cmd.Cmd.Proto = build.Build();
                SaveCmd(devType, sDevID, cmd);
            }
            LogFile.LogHit("下发右键控制压床命令");
        }

        /// <summary>
        /// 收到打开或者闭合压床回应
        /// </summary>
        private void OnRespBedOpenClose(List<byte> data)
        {
            // Decodes and logs the result only. No device state or command queue is touched.
            PacketBonCtrl74Resp resp = new PacketBonCtrl74Resp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(String.Format("打开或者闭合压床回应解包失败"));
                return;
            }

            LogDebug(String.Format("打开或者闭合压床回应，{0}-{1}-{2}，result:{3}", (DevType.type)resp.DevType, resp.DevID, resp.UnitID, resp.Result));
        }



        /// <summary>
        /// 控制压床。
        /// </summary>
        /// <param name="sDevID">设备编号</param>
        /// <param name="btFloorID">层号</param>
        /// <param name="t">控制类型</param>
        /// <param name="bOpen">打开或者闭合</param>
        public void SendBedCtrl(Common.DevType.type devType, UInt16 sDevID, Byte btFloorID, Common.PlcStatus.CtrlType t, bool bOpen)
        {
            // For Plus devices the three control types map to their own control codes. Any other
            // type sends nothing but still logs.
            if (Common.DevType.IsPlus(devType))
            {
                if (t == Common.PlcStatus.CtrlType.HighVacuum)
                {
                    SendBedCtrl80(devType, sDevID, btFloorID, bOpen, SELNEVEX.TPlcCtrlType.EtPlcCtrlHighVacuum);
                }
                else if (t == Common.PlcStatus.CtrlType.LowVacuum)
                {
                    SendBedCtrl80(devType, sDevID, btFloorID, bOpen, SELNEVEX.TPlcCtrlType.EtPlcCtrlLowVacuum);
                }
                else if (t == Common.PlcStatus.CtrlType.PressurePositive)
                {
                    SendBedCtrl80(devType, sDevID, btFloorID, bOpen, SELNEVEX.TPlcCtrlType.EtPlcCtrlPosPressure);
                }
                    
            }
            else
            {
                // Exactly one of the three control fields gets the floor in bits 4 and up plus bit
                // 0 for open, and the other two are zeroed. A LowVacuum close on floor 3 sends
                // LowVacuumCtrl 0x30.
                PacketProto cmd = new PacketProto(200, ProtocBonCtrl81.DefaultInstance);
                ProtocBonCtrl81.Builder build = ((ProtocBonCtrl81)cmd.Proto).ToBuilder();
                build.DevType = (Int32)devType;
                build.DevID = sDevID;
                if (t == Common.PlcStatus.CtrlType.HighVacuum)
                {
                    build.HighVacuumCtrl = btFloorID << 4;
                    if (bOpen)//打开
                    {
                        build.HighVacuumCtrl |= 0x01;
                    }
                    build.LowVacuumCtrl = 0;                   
                    build.MocorPositivePressureCtrl = 0;
                }
                else if (t == Common.PlcStatus.CtrlType.LowVacuum)
                {
                    build.HighVacuumCtrl = 0;
                    build.LowVacuumCtrl = btFloorID << 4;
                    if (bOpen)//打开
                    {
                        build.LowVacuumCtrl |= 0x01;
                    }                    
                    build.MocorPositivePressureCtrl = 0;
                }
                else if (t == Common.PlcStatus.CtrlType.PressurePositive)
                {
                    build.HighVacuumCtrl = 0;
                    build.LowVacuumCtrl = 0;                    
                    build.MocorPositivePressureCtrl = btFloorID << 4;
                    if (bOpen)//打开
                    {
                        build.MocorPositivePressureCtrl |= 0x01;
                    }
                }
                else
                {
                    // An unknown control type returns here, so nothing is sent and nothing is
                    // logged.
                    return;
                }
                cmd.Proto = build.Build();
                SendCmd(cmd);
            }
            LogHit(String.Format("设备{0}, 层号{1}发送压床控制{2}：{3}", sDevID, btFloorID, t, bOpen ? "打开" : "闭合"));
        }

        /// <summary>
        /// 收到压床控制回应
        /// </summary>
        private void OnRespBedCtrl(List<byte> data)
        {
            // Like the open/close reply, this one only decodes and logs. A decode failure is
            // logged as an error.
            PacketProtoResp resp = new PacketProtoResp(0);
            resp.ParseProto += ProtocBonCtrl81Resp.ParseFrom;
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(String.Format("压床控制回应解包失败"));
                return;
            }
            LogDebug(String.Format("压床控制回应，{0}-{1}-{2}，result:{3}", (DevType.type)resp.DevType, resp.DevID, resp.UnitID, resp.Result));
        }
        #endregion
    }
}
