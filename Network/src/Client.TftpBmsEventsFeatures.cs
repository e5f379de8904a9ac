/*
 * Builds and sends device commands over this client's connection (TFTP upgrade, BMS data frames,
 * stopping them, RTC, the last DF receive time, external device control and converter JSON
 * configuration), and unpacks the matching responses, passing chosen results on through
 * SendMsgToParent. Most send methods first test DevType.IsPlus and hand Plus device types to a
 * separate Plus method, returning so that the classic packet is not also sent. Responses share one
 * pattern: a PacketProtoResp gets a protobuf ParseFrom attached to ParseProto, a negative Decode
 * result is logged and dropped, and the parsed Proto is cast back to its message type. The event
 * helpers fill NetEvent objects and append them to _listMsgToParent under _lockMsgToParent. The
 * Allow* properties gate features on SvrVersion and on SvrData compared with fixed cutoffs.
 */
using BTSCS;
using Common;
using Google.ProtocolBuffers;
using static Common.Log;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Network
{
    using Step = Common.Step;
    using GARRAVEX = Common.GARRAVEX;
    public partial class Client : OnLineEx, IClient
    {
        #region tftp
        /// <summary>
        /// 发送设置Tftp
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="sDevID"></param>
        /// <param name="tftpUpgradeType"></param>
        /// <param name="strFileName"></param>
        /// <param name="nPort"></param>
        public void SendSetTftp(DevType.type devType, ushort sDevID, FtpUpgradeType.UpgradeType tftpUpgradeType, string strFileName, int nPort)
        {
            // Plus device types use a different command format, so the work goes to SendTftpPlus;
            // the return keeps the classic CMD_TFTP_FILE packet from being sent as well.
            if (Common.DevType.IsPlus(devType))
            {
                this.SendTftpPlus(devType, sDevID, tftpUpgradeType, strFileName, nPort);
                return;
            }

            PacketProto cmd = new PacketProto((ushort)CmdDef.EnumCmdDef.CMD_TFTP_FILE, ProtocTFTPFile.DefaultInstance);
            // The builder starts from the DefaultInstance given to the packet, so fields not set
            // below keep their protobuf defaults.
            ProtocTFTPFile.Builder pb = ((ProtocTFTPFile)cmd.Proto).ToBuilder();
            pb.DevType = (int)devType;
            pb.DevID = sDevID;
            pb.Type = (int)tftpUpgradeType;
            // The file name is encoded with Encoding.Default, so its bytes depend on the runtime's
            // default encoding, and the receiver must decode it the same way.
            byte[] byFileName = Encoding.Default.GetBytes(strFileName);
            pb.FileName = ByteString.CopyFrom(byFileName);
            pb.Port = nPort;
            // Build yields a new immutable message, which must be stored back into cmd.Proto;
            // without this the packet would still carry the empty DefaultInstance.
            cmd.Proto = pb.Build();
            LogHit($"设备{devType}-{sDevID}发送TFTP指令,type:{tftpUpgradeType}({(int)tftpUpgradeType}),port:{nPort}");
            SendCmd(cmd);
        }

        /// <summary>
        /// 收到设置Tftp地址回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespSetTftp(List<byte> data)
        {
            PacketProtoResp packetResp = new PacketProtoResp((ushort)CmdDef.EnumCmdDef.CMD_TFTP_FILE_RESP, null);
            // Attaching ParseFrom to ParseProto lets the body be parsed as ProtocTFTPFileResp,
            // which is then read back from packetResp.Proto after Decode.
            packetResp.ParseProto += ProtocTFTPFileResp.ParseFrom;
            // A negative Decode result means the packet could not be unpacked; it is logged and
            // dropped, and no event goes to the parent.
            if (packetResp.Decode(data.ToArray()) < 0)
            {
                LogErr($"发送TFTP指令回应解包失败");
                return;
            }
            ProtocTFTPFileResp protoc = (ProtocTFTPFileResp)packetResp.Proto;
            LogDebug($"发送TFTP指令回应，{(DevType.type)packetResp.DevType}-{packetResp.DevID}，result:{packetResp.Result},type:{protoc.Type}");
            // Only Type values 1, 2 and 3 are forwarded as a SetTftp event, with the packet's
            // Result as the uint payload; any other Type is only written to the debug log.
            if (protoc.Type == 1 || protoc.Type == 2 || protoc.Type == 3)
            {
                SendMsgToParent(null, packetResp, NetEvent.type.SetTftp, (uint)packetResp.Result);
            }
        }
        #endregion

        #region 发送BMS数据
        /// <summary>
        /// 发送BMS数据
        /// </summary>
        /// <param name="listChl">设备数据</param>
        /// <param name="listdbc">dbc数据</param>
        public void SendBmsData(List<Channel> listChl, List<GARRAVEX> listdbc, SMBUS smbus = null)
        {
            try
            {
                // The first channel's DevType picks the path for the whole list. An empty list
                // makes listChl[0] throw ArgumentOutOfRangeException, which the catch below logs,
                // so nothing is sent.
                if (DevType.IsPlus(listChl[0].DevType))
                {
                    this.SendBmsDataPlus(listChl, listdbc, smbus);
                    return;
                }
                // CmdSendGARRAVEX splits the data into several packets. They are sent in list order,
                // and each one is logged with a 1-based index.
                CmdSendGARRAVEX cmd = new CmdSendGARRAVEX(listChl, listdbc, smbus, SvrIP);
                for (int i = 0; i < cmd.ListCmd.Count; i++)
                {
                    SendCmd(cmd.ListCmd[i]);//分包发送bms数据
                    LogHit($"设备{listChl[0].DevType}-{listChl[0].DevID}发送BMS数据帧命令{i + 1}");
                }
            }
            catch (Exception ex)
            {
                // Exceptions from building or sending are logged and swallowed, so callers get no
                // failure signal, and packets already sent before the failure stay sent.
                LogFile.LogErr(ex.ToString());
            }
        }
        #endregion

        #region 停止发送bms数据帧
        /// <summary>
        /// 停止发送bms数据
        /// </summary>
        /// <param name="listChl">设备数据</param>
        public void StopSendBms(List<Channel> listChl,CmdSendGARRAVEX.StopType t)
        {
            try
            {
                if (DevType.IsPlus(listChl[0].DevType))
                {
                    this.StopSendBmsPlus(listChl, t);
                    return;
                }
                // This constructor overload takes only the channels and the stop type, with no dbc
                // or SMBUS data. It can still yield several packets, sent in order and logged with
                // a 1-based index.
                CmdSendGARRAVEX cmd = new CmdSendGARRAVEX(listChl,t);
                for (int i = 0; i < cmd.ListCmd.Count; i++)
                {
                    SendCmd(cmd.ListCmd[i]);//分包发送bms数据
                    LogHit($"设备{listChl[0].DevType}-{listChl[0].DevID}发送停止发送BMS数据帧命令{i + 1}");
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        #endregion

        #region 写入DBC 定时发送
        /// <summary>
        /// 收到定时DBC
        /// </summary>
        /// <param name="data"></param>
        private void OnRespSendGARRAVEX(List<byte> data)
        {
            PacketProtoResp packetResp = new PacketProtoResp((ushort)CmdDef.EnumCmdDef.CMD_SEND_GARRAVEX_RESP, null);
            packetResp.ParseProto += ProtocSendGARRAVEXResp.ParseFrom;
            if (packetResp.Decode(data.ToArray()) < 0)
            {
                LogErr($"获取发送DBC回应解包失败");
                return;
            }
            ProtocSendGARRAVEXResp protoc = (ProtocSendGARRAVEXResp)packetResp.Proto;
            // A successful result is only logged. A failed result is dropped without a log line or
            // an event.
            if (ResultSuccess(packetResp.Result))
            {
                LogDebug($"写入发送DBC信息回应，{(DevType.type)packetResp.DevType}-{packetResp.DevID}-{packetResp.UnitID},result:{packetResp.Result}");
            }
        }
        #endregion

        #region 发送设置RTC
        /// <summary>
        /// 发送服务器修改设备RTC
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="sDevID"></param>
        public void SendSetRtc(DevType.type devType, ushort sDevID)
        {
            // The log line comes before the Plus branch, so both paths record the RTC request.
            LogHit($"中位机{devType}-{sDevID}设置RTC");
            if (Common.DevType.IsPlus(devType))
            {
                this.SendSetRtcPlus(devType, sDevID);
                return;
            }
            // RTC uses a fixed PacketSetRtc instead of a protobuf message; DevType is stored as a
            // byte, so the enum value is cast down to fit.
            PacketSetRtc cmd = new PacketSetRtc();
            cmd.DevType = (byte)devType;
            cmd.DevID = sDevID;
            SendCmd(cmd);
        }
        /// <summary>
        /// 服务器回应修改设备RTC
        /// </summary>
        /// <param name="data"></param>
        private void OnRespSetRtc(List<byte> data)
        {
            PacketSetRtcResp packetResp = new PacketSetRtcResp();
            if (packetResp.Decode(data.ToArray()) < 0)
            {
                LogErr($"设置RTC回应解包失败");
                return;
            }
            // The RTC response is only logged; nothing is forwarded to the parent.
            LogDebug($"中位机{(DevType.type)packetResp.DevType}-{packetResp.DevID}设置RTC回应:{packetResp.Result}");
        }
        #endregion

        #region 获取中位机DF最后接收时间
        /// <summary>
        /// 发送获取中位机DF最后接收时间
        /// </summary>
        public void SendGetLastRecDfTime()
        {
            try
            {
                // When AllowGetLastDfTime is false the request is skipped silently, without a log
                // line.
                if (!AllowGetLastDfTime)
                {
                    return;
                }
                List<Device> devs = LookForAllDev(DevType.type.None);
                // Only online devices are queried. If none are online, the method returns before
                // building a packet, so no empty request is sent.
                devs = devs.Where(table => table.IsOnline == true).ToList();
                if (devs.Count <= 0)
                {
                    return;
                }
                PacketProto cmd = new PacketProto((ushort)CmdDef.EnumCmdDef.CMD_LAST_REC_DF_TIME, ProtocLastRecDf.DefaultInstance);
                ProtocLastRecDf.Builder pb = ProtocLastRecDf.CreateBuilder();
                // The packet header uses DevType.None and DevID 0, since one request covers
                // several devices. Each device goes into DevsList as its own entry with Time set
                // to 0.
                pb.DevType = (int)DevType.type.None;
                pb.DevID = 0;
                foreach (Device dev in devs)
                {
                    TGarvimexLastDfTime.Builder garvimexLastDf = TGarvimexLastDfTime.CreateBuilder();
                    garvimexLastDf.DevType = (int)dev.DevType;
                    garvimexLastDf.DevID = dev.DevID;
                    garvimexLastDf.Time = 0;
                    pb.DevsList.Add(garvimexLastDf.Build());
                }
                cmd.Proto = pb.Build();
                SendCmd(cmd);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 收到获取中位机DF最后接收时间回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespGetLastRecDfTime(List<byte> data)
        {
            // Unlike the other responses, this one is built with command id 0, and the body is
            // parsed through the ParseFrom attached to ParseProto.
            PacketProtoResp packetResp = new PacketProtoResp(0, null);
            packetResp.ParseProto += ProtocLastRecDfResp.ParseFrom;
            if (packetResp.Decode(data.ToArray()) < 0)
            {
                LogErr($"获取服务器接收中位机DF数据的最后时间回应解包失败");
                return;
            }
            ProtocLastRecDfResp protoc = (ProtocLastRecDfResp)packetResp.Proto;
            if (ResultSuccess(packetResp.Result))
            {
                // On success the whole parsed ProtocLastRecDfResp, with its per-device entries, is
                // passed to the parent as the payload of GetLastDfTime. Failed results are
                // dropped.
                SendMsgToParent(null, packetResp, NetEvent.type.GetLastDfTime, protoc);
            }
        }
        #endregion

        /// <summary>
        /// 发送传感器控制
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="sDevID"></param>
        /// <param name="listOtherDevs"></param>
        /// <param name="otherDevType"></param>
        /// <param name="ctrlType"></param>
        public void SendOtherDevCtrl(DevType.type devType, ushort sDevID,List<int> listOtherDevs, OtherDev.type otherDevType,OtherDev.ctrlType ctrlType)
        {
            try
            {
                // No IsPlus branch here: every device type gets the same CMD_SET_OTHER_DEV_CTRL
                // protobuf packet.
                PacketProto cmd = new PacketProto((ushort)CmdDef.EnumCmdDef.CMD_SET_OTHER_DEV_CTRL, ProtocSetOtherDevCtrl.DefaultInstance);
                ProtocSetOtherDevCtrl.Builder pb = ProtocSetOtherDevCtrl.CreateBuilder();
                pb.DevType = (int)devType;
                pb.DevID = sDevID;
                pb.OtherDevType = (int)otherDevType;
                pb.CtrlType = (int)ctrlType;
                // strDevs is used only for the log line. Each ID is followed by a space, so the
                // list [3, 5] logs as "3 5 ".
                string strDevs = string.Empty;
                foreach (int otherdev in listOtherDevs)
                {
                    pb.OtherDevIDsList.Add(otherdev);
                    strDevs += $"{otherdev} ";
                }
                cmd.Proto = pb.Build();
                LogFile.LogDebug($"外接设备控制命令，设备{devType}-{sDevID},外接设备号{strDevs},外接设备类型:{otherDevType},控制命令:{ctrlType}");
                SendCmd(cmd);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 收到外设控制回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespSendOtherDevCtrl(List<byte> data)
        {
            PacketProtoResp packetResp = new PacketProtoResp(0, null);
            packetResp.ParseProto += ProtocSetOtherDevCtrlResp.ParseFrom;
            if (packetResp.Decode(data.ToArray()) < 0)
            {
                LogErr($"获取服务器接收中位机DF数据的最后时间回应解包失败");
                return;
            }
            ProtocSetOtherDevCtrlResp protoc = (ProtocSetOtherDevCtrlResp)packetResp.Proto;
            LogFile.LogDebug($"外接设备控制回应:{packetResp.Result}, 外接类型:{protoc.OtherDevType}");
            // A successful result is only logged. On failure the event is chosen by OtherDevType:
            // 0 sends failedTempBoxCtrl, 1 failedWaterCtrl and 2 failedPressureCtrl, each with the
            // packet's Result. Any other value is only logged as an error.
            if (!ResultSuccess(packetResp.Result))
            {
                LogFile.LogErr($"外接设备控制失败:{packetResp.Result}, 外接类型:{protoc.OtherDevType}");
                if (protoc.OtherDevType == 0)
                {
                    SendMsgToParent(null, packetResp, NetEvent.type.failedTempBoxCtrl, packetResp.Result, 0, 0);
                }
                else if (protoc.OtherDevType == 1)
                {
                    SendMsgToParent(null, packetResp, NetEvent.type.failedWaterCtrl, packetResp.Result, 0, 0);

                }
                else if (protoc.OtherDevType == 2)
                {
                    SendMsgToParent(null, packetResp, NetEvent.type.failedPressureCtrl, packetResp.Result, 0, 0);
                }
            }
        }
        #region 转换器json配置文件相关
        /// <summary>
        /// 发送全机json文件
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="devID"></param>
        /// <param name="strJson">json文件内容</param>
        /// <param name="listdapterGuid"></param>
        public void SendAllPlcConfigJson(DevType.type devType, ushort devID,string strJson , List<byte> listdapterGuid)
        {
            try
            {
                // Plus device types return at once, so for them nothing is sent or logged.
                if (DevType.IsPlus(devType))
                {
                    return;
                }
                // CmdSendAllPlcConfigJson splits the JSON and adapter GUID bytes into
                // PacketSendGarvimexFile pieces in ListJsonFile. They are sent in list order, each
                // logged with a 1-based index.
                CmdSendAllPlcConfigJson cmd = new CmdSendAllPlcConfigJson((byte)devType, devID,strJson ,listdapterGuid);
                for (int i = 0; i < cmd.ListJsonFile.Count; i++)
                {
                    PacketSendGarvimexFile tBuffer = cmd.ListJsonFile[i];
                    SendCmd(tBuffer);//分包发送bms数据
                    LogHit($"设备{devType}-{devID}发送转换器json配置文件到中位机命令{i + 1}");
                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }
        #endregion

        #region 工步重置事件
        /// <summary>
        /// 按通道位掩码逐个发送工步重置事件
        /// </summary>
        private void SendEventResetStep(object parent, byte btDevType, ushort sDevID, byte btUnitID, ulong nChlID, uint nResult, Step step = null, StepStartXmlInfo xmlInfo = null)
        {
            try
            {
                // nChlID is a 64-bit channel mask. Bit i stands for channel i + 1, and one event
                // is queued for each set bit, lowest bit first.
                ulong p = 1;
                for (int i = 0; i < 64; i++)
                {
                    // Shift binds tighter than &, so this tests nChlID & (1UL << i). With p
                    // declared as ulong, shifts up to 63 stay in range. For nChlID = 5 (binary
                    // 101), bits 0 and 2 are set, giving events for channels 1 and 3.
                    if ((nChlID & p << i) != 0)
                    {
                        // Passing i + 1 as an int picks the single-channel overload, not this mask
                        // overload, so there is no recursion.
                        SendEventResetStep(parent, btDevType, sDevID, btUnitID, i + 1, nResult, step, xmlInfo);
                    }
                }
            }
            catch (ObjectDisposedException ex)
            {
                // An ObjectDisposedException is logged only at debug level; any other exception is
                // logged as an error. Either way, events already queued for lower channels stay in
                // the list.
                LogDebug(ex.ToString());
            }
            catch (Exception ex)
            {
                LogFile.LogErr($"SendMsgToParent4:{ex.ToString()}");
            }
        }

        /// <summary>
        /// 发送单通道工步重置事件
        /// </summary>
        private void SendEventResetStep(object parent, byte btDevType, ushort sDevID, byte btUnitID, int nChlID, uint nResult, Step step = null, StepStartXmlInfo xmlInfo = null)
        {
            try
            {
                // The event carries the channel address, the result, the step in Msg4 and the XML
                // info in Msg5, with MsgType ResetStepResult.
                NetEventResetStep ev = new NetEventResetStep();
                ev.Client = this;
                ev.Parent = parent;
                ev.SvrIP = SvrIP;
                ev.DevType = btDevType;
                ev.DevID = sDevID;
                ev.UnitID = btUnitID;
                ev.ChlID = nChlID;
                ev.Result = nResult;
                ev.MsgType = NetEvent.type.ResetStepResult;
                ev.Msg5 = xmlInfo;
                ev.Msg4 = step;
                // _listMsgToParent is shared and appended from several places, so each add happens
                // under _lockMsgToParent to keep concurrent adds from corrupting the list.
                lock (_lockMsgToParent)
                {
                    _listMsgToParent.Add(ev);
                }
            }
            catch (ObjectDisposedException ex)
            {
                LogDebug(ex.ToString());
            }
            catch (Exception ex)
            {
                LogFile.LogErr($"SendEventResetStep:{ex.ToString()}");
            }
        }
        #endregion

        #region 转移事件
        /// <summary>
        /// Each SendEventMove overload has the same body for a different command type. It copies
        /// MoveFromChl into the MoveFrom* fields and MoveToChl into the target fields, sets
        /// MoveSuccess, carries XmlInfo in Msg1 and queues the event under the shared lock.
        /// </summary>
        private void SendEventMove(CmdMove cmd)
        {
            try
            {
                NetEventMove ev = new NetEventMove();
                ev.Client = this;
                ev.SvrIP = SvrIP;
                ev.MoveFromDevTypee = cmd.MoveFromChl.DevType;
                ev.MoveFromDevID = cmd.MoveFromChl.DevID;
                ev.MoveFromUnitID = cmd.MoveFromChl.UnitID;
                ev.MoveFromChlID = cmd.MoveFromChl.ChlID;
                ev.DevTypee = cmd.MoveToChl.DevType;
                ev.DevID = cmd.MoveToChl.DevID;
                ev.UnitID = cmd.MoveToChl.UnitID;
                ev.ChlID = cmd.MoveToChl.ChlID;
                ev.MsgType = NetEvent.type.MoveSuccess;
                ev.Msg1 = cmd.XmlInfo;
                lock (_lockMsgToParent)
                {
                    _listMsgToParent.Add(ev);
                }
            }
            catch (ObjectDisposedException ex)
            {
                LogDebug(ex.ToString());
            }
            catch (Exception ex)
            {
                LogFile.LogErr($"SendEventMove:{ex.ToString()}");
            }
        }

        /// <summary>
        /// Same mapping as the CmdMove overload, read from a CmdUpgradeMove83 command.
        /// </summary>
        private void SendEventMove(CmdUpgradeMove83 cmd)
        {
            try
            {
                NetEventMove ev = new NetEventMove();
                ev.Client = this;
                ev.SvrIP = SvrIP;
                ev.MoveFromDevTypee = cmd.MoveFromChl.DevType;
                ev.MoveFromDevID = cmd.MoveFromChl.DevID;
                ev.MoveFromUnitID = cmd.MoveFromChl.UnitID;
                ev.MoveFromChlID = cmd.MoveFromChl.ChlID;
                ev.DevTypee = cmd.MoveToChl.DevType;
                ev.DevID = cmd.MoveToChl.DevID;
                ev.UnitID = cmd.MoveToChl.UnitID;
                ev.ChlID = cmd.MoveToChl.ChlID;
                ev.MsgType = NetEvent.type.MoveSuccess;
                ev.Msg1 = cmd.XmlInfo;
                lock (_lockMsgToParent)
                {
                    _listMsgToParent.Add(ev);
                }
            }
            catch (ObjectDisposedException ex)
            {
                LogDebug(ex.ToString());
            }
            catch (Exception ex)
            {
                LogFile.LogErr($"SendEventMove:{ex.ToString()}");
            }
        }

        /// <summary>
        /// Same mapping as the CmdMove overload, read from a CmdMovePlus command.
        /// </summary>
        private void SendEventMove(CmdMovePlus cmd)
        {
            try
            {
                NetEventMove ev = new NetEventMove();
                ev.Client = this;
                ev.SvrIP = SvrIP;
                ev.MoveFromDevTypee = cmd.MoveFromChl.DevType;
                ev.MoveFromDevID = cmd.MoveFromChl.DevID;
                ev.MoveFromUnitID = cmd.MoveFromChl.UnitID;
                ev.MoveFromChlID = cmd.MoveFromChl.ChlID;
                ev.DevTypee = cmd.MoveToChl.DevType;
                ev.DevID = cmd.MoveToChl.DevID;
                ev.UnitID = cmd.MoveToChl.UnitID;
                ev.ChlID = cmd.MoveToChl.ChlID;
                ev.MsgType = NetEvent.type.MoveSuccess;
                ev.Msg1 = cmd.XmlInfo;
                lock (_lockMsgToParent)
                {
                    _listMsgToParent.Add(ev);
                }
            }
            catch (ObjectDisposedException ex)
            {
                LogDebug(ex.ToString());
            }
            catch (Exception ex)
            {
                LogFile.LogErr($"SendEventMove:{ex.ToString()}c");
            }
        }

        /// <summary>
        /// Same mapping as the CmdMove overload, read from a CmdUpgradeMovePlus command.
        /// </summary>
        private void SendEventMove(CmdUpgradeMovePlus cmd)
        {
            try
            {
                NetEventMove ev = new NetEventMove();
                ev.Client = this;
                ev.SvrIP = SvrIP;
                ev.MoveFromDevTypee = cmd.MoveFromChl.DevType;
                ev.MoveFromDevID = cmd.MoveFromChl.DevID;
                ev.MoveFromUnitID = cmd.MoveFromChl.UnitID;
                ev.MoveFromChlID = cmd.MoveFromChl.ChlID;
                ev.DevTypee = cmd.MoveToChl.DevType;
                ev.DevID = cmd.MoveToChl.DevID;
                ev.UnitID = cmd.MoveToChl.UnitID;
                ev.ChlID = cmd.MoveToChl.ChlID;
                ev.MsgType = NetEvent.type.MoveSuccess;
                ev.Msg1 = cmd.XmlInfo;
                lock (_lockMsgToParent)
                {
                    _listMsgToParent.Add(ev);
                }
            }
            catch (ObjectDisposedException ex)
            {
                LogDebug(ex.ToString());
            }
            catch (Exception ex)
            {
                LogFile.LogErr($"SendEventMove:{ex.ToString()}c");
            }
        }
        #endregion

        #region 历史续接事件
        /// <summary>
        /// The source channel and its history test ID come from ChlHis and the target from Chl. The
        /// event is queued as HisContinueSuccess with XmlInfo in Msg1.
        /// </summary>
        private void SendEventHisConginue(CmdHisContinue83 cmd)
        {
            try
            {
                NetEventHisContinue ev = new NetEventHisContinue();
                ev.Client = this;
                ev.SvrIP = SvrIP;
                ev.MoveFromDevTypee = cmd.ChlHis.DevType;
                ev.MoveFromDevID = cmd.ChlHis.DevID;
                ev.MoveFromUnitID = cmd.ChlHis.UnitID;
                ev.MoveFromChlID = cmd.ChlHis.ChlID;
                ev.HisTestID = cmd.ChlHis.TestID;
                ev.DevTypee = cmd.Chl.DevType;
                ev.DevID = cmd.Chl.DevID;
                ev.UnitID = cmd.Chl.UnitID;
                ev.ChlID = cmd.Chl.ChlID;
                ev.MsgType = NetEvent.type.HisContinueSuccess;
                ev.Msg1 = cmd.XmlInfo;
                lock (_lockMsgToParent)
                {
                    _listMsgToParent.Add(ev);
                }
            }
            catch (ObjectDisposedException ex)
            {
                LogDebug(ex.ToString());
            }
            catch (Exception ex)
            {
                LogFile.LogErr($"SendEventHisConginue:{ex.ToString()}");
            }
        }

        /// <summary>
        /// Unlike the other overload, the target comes from the command's own DevType, DevID and
        /// ChlID, and is written to DevType, not DevTypee. No UnitID is assigned, ChlID is cast to
        /// int, and the test ID comes from HisContinueTestID.
        /// </summary>
        private void SendEventHisConginue(CmdHisContinue cmd)
        {
            try
            {
                NetEventHisContinue ev = new NetEventHisContinue();
                ev.Client = this;
                ev.SvrIP = SvrIP;
                ev.MoveFromDevTypee = cmd.HisContinueChl.DevType;
                ev.MoveFromDevID = cmd.HisContinueChl.DevID;
                ev.MoveFromUnitID = cmd.HisContinueChl.UnitID;
                ev.MoveFromChlID = cmd.HisContinueChl.ChlID;
                ev.HisTestID = cmd.HisContinueTestID;
                ev.DevType = cmd.DevType;
                ev.DevID = cmd.DevID;
                ev.ChlID = (int)cmd.ChlID;
                ev.MsgType = NetEvent.type.HisContinueSuccess;
                ev.Msg1 = cmd.XmlInfo;
                lock (_lockMsgToParent)
                {
                    _listMsgToParent.Add(ev);
                }
            }
            catch (ObjectDisposedException ex)
            {
                LogDebug(ex.ToString());
            }
            catch (Exception ex)
            {
                LogFile.LogErr($"SendEventHisConginue:{ex.ToString()}");
            }
        }
        #endregion

        #region 服务器功能支持判断
        /// <summary>
        /// Decided by SvrData alone, with no version test. TotalDays is negative only when SvrData
        /// is earlier than the cutoff, so the same instant counts as allowed: one day before gives
        /// -1, false; the cutoff itself gives 0, true. Any exception yields false.
        /// </summary>
        public bool AllowParalAlll
        {
            get
            {
                try
                {
                    DateTime dt = new DateTime(2022, 11, 17);
                    return (SvrData - dt).TotalDays >= 0;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public bool AllowStartConfirm82
        {
            get
            {
                // Any server version above Ver_1888 is allowed outright; for Ver_1888 and below,
                // SvrData must be on or after the cutoff.
                if (SvrVersion > Common.Version.ServerVersion.Ver_1888)
                {
                    return true;
                }
                try
                {
                    DateTime dt = new DateTime(2020, 1, 1);
                    return (SvrData - dt).TotalDays >= 0;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public bool AllowMapEx
        {
            get
            {
                // Same two-step rule: above Ver_1888 is allowed, otherwise SvrData is compared
                // with this property's own cutoff.
                if (SvrVersion > Common.Version.ServerVersion.Ver_1888)
                {
                    return true;
                }
                try
                {
                    DateTime dt = new DateTime(2018, 4, 8);
                    return (SvrData - dt).TotalDays >= 0;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Private gate with the same version-then-date rule, using its own cutoff.
        /// </summary>
        private bool AllowFlushDf
        {
            get
            {
                if (SvrVersion > Common.Version.ServerVersion.Ver_1888)
                {
                    return true;
                }
                try
                {
                    DateTime dt = new DateTime(2018, 9, 18);
                    return (SvrData - dt).TotalDays >= 0;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Private gate with the same version-then-date rule as the properties around it, using its
        /// own cutoff.
        /// </summary>
        private bool HasConfirm
        {
            get
            {
                if (SvrVersion > Common.Version.ServerVersion.Ver_1888)
                {
                    return true;
                }
                try
                {
                    DateTime dt = new DateTime(2018, 11, 5);
                    return (SvrData - dt).TotalDays >= 0;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public bool AllowCycleStart
        {
            get
            {
                // Above Ver_1888 is allowed; at or below it, SvrData must reach this property's
                // cutoff.
                if (SvrVersion > Common.Version.ServerVersion.Ver_1888)
                {
                    return true;
                }
                try
                {
                    DateTime dt = new DateTime(2019, 10, 24);
                    return (SvrData - dt).TotalDays >= 0;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public bool AllowDownloadNdc
        {
            get
            {
                try
                {
                    // Three cases: below Ver_1888 is never allowed, exactly Ver_1888 uses its own
                    // cutoff, and any higher version uses a different cutoff. A newer version is
                    // therefore not allowed on version alone, unlike the gates above.
                    if (SvrVersion < Common.Version.ServerVersion.Ver_1888)
                    {
                        return false;
                    }
                    if (SvrVersion == Common.Version.ServerVersion.Ver_1888)
                    {
                        DateTime dt1888 = new DateTime(2020, 3, 31);
                        return (SvrData - dt1888).TotalDays >= 0;
                    }
                    DateTime dt = new DateTime(2020, 1, 9);
                    return (SvrData - dt).TotalDays >= 0;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public bool AllowUpgradeSmbus
        {
            get
            {
                try
                {
                    // Below Ver_1888 is refused. Ver_1888 or any higher version still needs
                    // SvrData on or after the cutoff, so a high version alone does not enable it.
                    if (SvrVersion < Common.Version.ServerVersion.Ver_1888)
                    {
                        return false;
                    }
                    DateTime dt = new DateTime(2020, 5, 20);
                    return (SvrData - dt).TotalDays >= 0;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public bool AllowUpgradeBmsDataBin
        {
            get
            {
                try
                {
                    // Same rule as AllowUpgradeSmbus: Ver_1888 or above, and SvrData on or after
                    // this property's cutoff.
                    if (SvrVersion < Common.Version.ServerVersion.Ver_1888)
                    {
                        return false;
                    }
                    DateTime dt = new DateTime(2021, 2, 1);
                    return (SvrData - dt).TotalDays >= 0;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public bool AllowUpgradeBmsCommTimeAdjacentInterval
        {
            get
            {
                try
                {
                    // Ver_1888 or above, and SvrData on or after this property's cutoff; the
                    // version check comes first, so an older server is refused whatever its date.
                    if (SvrVersion < Common.Version.ServerVersion.Ver_1888)
                    {
                        return false;
                    }
                    DateTime dt = new DateTime(2021, 6, 17);
                    return (SvrData - dt).TotalDays >= 0;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public bool Allow256Garvimex
        {
            get
            {
                try
                {
                    // The version floor here is Ver_2048, not Ver_1888, so a Ver_1888 server is
                    // refused even with a later SvrData.
                    if (SvrVersion < Common.Version.ServerVersion.Ver_2048)
                    {
                        return false;
                    }
                    DateTime dt = new DateTime(2020, 10, 7);
                    return (SvrData - dt).TotalDays >= 0;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public bool AllowDfUpload
        {
            get
            {
                try
                {
                    // Same rule as Allow256Garvimex, with its own cutoff.
                    if (SvrVersion < Common.Version.ServerVersion.Ver_2048)
                    {
                        return false;
                    }
                    DateTime dt = new DateTime(2020, 10, 26);
                    return (SvrData - dt).TotalDays >= 0;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public bool AllowGarvimexFunc
        {
            get
            {
                try
                {
                    // Decided by SvrData alone against the cutoff, with no version test; any
                    // exception yields false.
                    DateTime dt = new DateTime(2020, 11, 18);
                    return (SvrData - dt).TotalDays >= 0;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public bool AllowNotSaveGarvimexLog
        {
            get
            {
                try
                {
                    // Decided by date alone, like AllowGarvimexFunc, with its own cutoff.
                    DateTime dt = new DateTime(2020, 12, 11);
                    return (SvrData - dt).TotalDays >= 0;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public bool AllowNegativeRange
        {
            get
            {
                try
                {
                    // Above Ver_2048 is allowed outright. Ver_2048 and Ver_1888 each need SvrData
                    // to reach their own cutoff, and every other version is refused.
                    if (SvrVersion > Common.Version.ServerVersion.Ver_2048)
                    {
                        return true;
                    }
                    if (SvrVersion == Common.Version.ServerVersion.Ver_2048)
                    {
                        DateTime dt2048 = new DateTime(2020, 6, 9);
                        return (SvrData - dt2048).TotalDays >= 0;
                    }
                    if (SvrVersion == Common.Version.ServerVersion.Ver_1888)
                    {
                        DateTime dt1888 = new DateTime(2020, 6, 15);
                        return (SvrData - dt1888).TotalDays >= 0;
                    }
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public bool AllowCanFD
        {
            get
            {
                try
                {
                    // Ver_1888 or above and SvrData on or after this property's cutoff; a lower
                    // version is refused before the date is checked.
                    if (SvrVersion < Common.Version.ServerVersion.Ver_1888)
                    {
                        return false;
                    }
                    DateTime dt = new DateTime(2022, 3, 3);
                    return (SvrData - dt).TotalDays >= 0;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        #endregion
    }
}
