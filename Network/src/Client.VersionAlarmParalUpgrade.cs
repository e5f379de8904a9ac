/*
 * Builds requests for device-management operations (Garvimex serial number and version, Zaldemex
 * versions, device ID change, offline device removal, Garvimex restart, alarm settings, parallel
 * channel groups and firmware upgrades) and handles their replies. Each public Send method does
 * one of three things: it queues a command object per device through SaveCmd, sends a packet at
 * once through SendCmd, or for IsPlus device types hands off to a matching Plus method or drops
 * the request. Every OnResp handler decodes the raw bytes, and on failure it logs and stops. For
 * queued requests the handler takes the pending command back with SendNextCmd, so the caller's
 * Parent or the upgrade counters can travel with the event raised by SendMsgToParent. The parallel
 * handlers rewrite the shared ParallMainChl and ParallChls links on Channel objects found with
 * LookForChl, while the alarm flow needs a get reply before SendSetAlarm writes freed channels
 * back.
 */
using BTSCS;
using Common;
using System.Collections.Generic;
using System.Linq;
using System;
namespace Network
{
    public partial class Client : OnLineEx,IClient
    {
        #region 获取中位机序列号
        /// <summary>
        /// 请求获取中位机序列号指令
        /// </summary>
        /// <param name="sDevID">设备号</param>
        /// <param name="objParent">原始指令，在回应指令中返回</param>
        public void SendGetGarvimexSn(Common.DevType.type devType, ushort sDevID, object objParent)
        {
            // The request is wrapped in a command object rather than a raw packet, so objParent is
            // stored with it and can be handed back with the reply event. Unlike the version
            // requests below, no IsPlus check is made here.
            CmdGetGarvimexSn cmd = new CmdGetGarvimexSn(this);
            cmd.Cmd.DevType = (byte)devType;
            cmd.Cmd.DevID = sDevID;
            cmd.Parent = objParent;
            // The command is queued per device rather than sent at once; its reply is matched in
            // OnRespGetGarvimexSn.
            SaveCmd(devType, sDevID, cmd);
            LogDebug(string.Format("发送获取中位机序列号命令，{0}-{1}", devType, sDevID));
        }
        /// <summary>
        /// 获取中位机序列号指令回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespGetGarvimexSn(List<byte> data)
        {
            PacketGetGarvimexSnResp p = new PacketGetGarvimexSnResp();
            // A negative Decode result means the bytes did not form a valid reply. The handler
            // then only logs, so no queued command is taken off the queue and no event reaches the
            // parent.
            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取中位机序列号回应解包失败"));
                return;
            }
            LogDebug(string.Format("发送获取中位机序列号回应，{0}-{1}-{2}，result:{3},SN:{4}",
                (Common.DevType.type)p.DevType, p.DevID, p.UnitID, p.Result, StrChg.ByteToStr(p.SN, true)));

            //从队列中获取待回复的指令，并从队列中删除，如果没有对应的命令指令，返回null
            CmdToSvr cmd = SendNextCmd((Common.DevType.type)p.DevType, p.DevID, CmdToSvr.CmdType.GetGarvimexSn, 0);
            // When the dequeued command has the matching type, its Parent goes back to the caller
            // with the SN bytes. Otherwise, including when SendNextCmd returns null, the event is
            // raised without a parent.
            if (cmd is CmdGetGarvimexSn)
            {
                CmdGetGarvimexSn cmdGetSn = (CmdGetGarvimexSn)cmd;
                //传送给桌面客户端
                SendMsgToParent(cmd, p, NetEvent.type.GetGarvimexSn, p.SN, cmdGetSn.Parent);
            }
            else
            {
                //传送给桌面客户端
                SendMsgToParent(cmd, p, NetEvent.type.GetGarvimexSn, p.SN);
            }
        }
        #endregion

        #region 获取中位机版本
        /// <summary>
        /// 请求获取中位机版本指令
        /// </summary>
        /// <param name="sDevID">设备号</param>
        /// <param name="objParent">原始指令，在回应指令中返回</param>
        public void SendGetGarvimexVer(Common.DevType.type devType, ushort sDevID, object objParent)
        {
            // For IsPlus device types the request is dropped silently: nothing is queued and no
            // GetGarvimexVer event will follow for this call.
            if (Common.DevType.IsPlus(devType))
            {
                return;
            }
            CmdGetGarvimexVer cmd = new CmdGetGarvimexVer(this);
            cmd.Cmd.DevType = (byte)devType;
            cmd.Cmd.DevID = sDevID;
            cmd.Parent = objParent;
            // Queued like the serial number request; the reply handler pairs it by device type,
            // device ID and the GetGarvimexVer command type.
            SaveCmd(devType, sDevID, cmd);
        }
        /// <summary>
        /// 获取中位机版本指令回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespGetGarvimexVer(List<byte> data)
        {
            PacketGetGarvimexVerResp p = new PacketGetGarvimexVerResp();
            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取中位机版本回应解包失败"));
                return;
            }
            //从队列中获取待回复的指令，并从队列中删除，如果没有对应的命令指令，返回null
            CmdToSvr cmd = SendNextCmd((Common.DevType.type)p.DevType, p.DevID, CmdToSvr.CmdType.GetGarvimexVer, 0);
            // Same pairing rule as the serial number reply: a null or mismatched command means the
            // version is forwarded without the caller's parent object.
            if (cmd is CmdGetGarvimexVer)
            {
                CmdGetGarvimexVer cmdGetVer = (CmdGetGarvimexVer)cmd;
                //传送给桌面客户端
                SendMsgToParent(cmd, p, NetEvent.type.GetGarvimexVer, p.Ver, cmdGetVer.Parent);
            }
            else
            {
                //传送给桌面客户端
                SendMsgToParent(cmd, p, NetEvent.type.GetGarvimexVer, p.Ver);
            }
        }
        #endregion

        #region 获取下位机版本
        /// <summary>
        /// 请求获取下位机版本指令
        /// </summary>
        /// <param name="sDevID">设备号</param>
        /// <param name="objParent">原始指令，在回应指令中返回</param>
        public void SendGetZaldemexVer(Common.DevType.type devType, ushort sDevID, byte btZaldemexID, object objParent)
        {
            // IsPlus devices get no request and no reply event from this method.
            if (Common.DevType.IsPlus(devType))
            {
                return;
            }
            CmdGetZaldemexVer cmd = new CmdGetZaldemexVer(this);
            cmd.Cmd.DevType = (byte)devType;
            cmd.Cmd.DevID = sDevID;
            // UnitID selects which Zaldemex unit is asked; the reply echoes it back as p.UnitID.
            cmd.Cmd.UnitID = btZaldemexID;
            cmd.Parent = objParent;
            SaveCmd(devType, sDevID, cmd);
        }
        /// <summary>
        /// 获取下位机版本指令回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespGetZaldemexVer(List<byte> data)
        {
            PacketGetZaldemexVerResp p = new PacketGetZaldemexVerResp();
            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取下位机版本回应解包失败"));
                return;
            }
            //从队列中获取待回复的指令，并从队列中删除，如果没有对应的命令指令，返回null
            CmdToSvr cmd = SendNextCmd((Common.DevType.type)p.DevType, p.DevID, CmdToSvr.CmdType.GetZaldemexVer, 0);
            // The unit ID from the reply is passed on in both branches, so the listener can tell
            // which unit the version belongs to. With no matching queued command, the parent slot
            // is null.
            if(cmd is CmdGetZaldemexVer)
            {
                CmdGetZaldemexVer cmdGetVer = (CmdGetZaldemexVer)cmd;
            //传送给桌面客户端
                SendMsgToParent(cmd, p, NetEvent.type.GetZaldemexVer, p.Ver, cmdGetVer.Parent, p.UnitID);
            }
            else{
            //传送给桌面客户端
                 SendMsgToParent(cmd, p, NetEvent.type.GetZaldemexVer, p.Ver,null, p.UnitID);
            }       
            // Besides notifying the parent, the version text is cached on the device found by type
            // and ID. If that device is not known locally, only the caching step is skipped.
            Device dev = LookForDev((Common.DevType.type)p.DevType, p.DevID);
            if (dev != null)
            {
                // AddZaldemexInfo returns an entry for the unit whose Ver is then set.
                dev.AddZaldemexInfo(p.UnitID).Ver = StrChg.ByteToStr(p.Ver, true);
            }
        }

        /// <summary>
        /// 发送获取非常规下位机版本指令
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="sDevID"></param>
        public void SendGetZaldemexVerEx(Common.DevType.type devType, ushort sDevID)
        {
            // IsPlus devices return before anything is built or sent.
            if (Common.DevType.IsPlus(devType))
            {
                return;
            }
            // 232 is the command code of this protobuf packet; the reply arrives through
            // OnRespGetZaldemexVerEx and not through the command queue.
            BTSCS.PacketProto cmd = new BTSCS.PacketProto(232, BTSCS.ProtocZaldemexVerEx.DefaultInstance);
            BTSCS.ProtocZaldemexVerEx proto = (BTSCS.ProtocZaldemexVerEx)cmd.Proto;
            // The default message instance cannot be changed, so it is turned into a builder,
            // filled with device type and ID, and the built message replaces cmd.Proto before
            // sending.
            BTSCS.ProtocZaldemexVerEx.Builder builder = proto.ToBuilder();
            builder.DevType = (int)devType;
            builder.DevID = sDevID;
            cmd.Proto = builder.Build();
            LogDebug(string.Format("设备{0}-{1}发送获取非常规下位机版本信息", devType, sDevID));
            // Sent at once instead of queued, so no queued command is consumed when the reply
            // arrives.
            SendCmd(cmd);
        }

        /// <summary>
        /// 获取下位机版本信息指令回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespGetZaldemexVerEx(List<byte> data)
        {
            PacketProtoResp p = new PacketProtoResp(0, null);
            // The parse delegate is attached before Decode, so decoding can turn the body into a
            // ProtocZaldemexVerExResp, which is then read back from p.Proto.
            p.ParseProto += BTSCS.ProtocZaldemexVerExResp.ParseFrom;
            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取非常规下位机版本信息回应解包失败"));
                return;
            }
            BTSCS.ProtocZaldemexVerExResp respProto = (BTSCS.ProtocZaldemexVerExResp)p.Proto;
            // Only a successful result is forwarded; a failed one raises no event and writes no
            // log. The repeated field is copied into a new list and sent with no command and 0 in
            // both extra slots.
            if (ResultSuccess(p.Result))
            {
                //下位机版本信息
                List<BTSCS.ProZaldemexInfo> verList = new List<BTSCS.ProZaldemexInfo>();
                verList.AddRange(respProto.ZaldemexVerList);
                SendMsgToParent(null, p, NetEvent.type.GetZaldemexVerEx, verList, 0, 0);
            }
        }

        #endregion

        #region 修改设备号
        /// <summary>
        /// 发送修改设备号命令
        /// </summary>
        /// <param name="sDevID">原始设备号</param>
        /// <param name="sNewDevID">新设备号</param>
        public void SendSetDevID(Common.DevType.type devType, ushort sDevID, ushort sNewDevID)
        {
            // The log line comes before the IsPlus branch, so it is written for both the plain and
            // the Plus route.
            LogHit(string.Format("发送修改设备号命令，{0}-{1}，新设备号{2}", devType, sDevID, sNewDevID));
            if (Common.DevType.IsPlus(devType))
            {
                SendSetDevIDPlus(devType, sDevID, sNewDevID);
                return;
            }
            // Sent directly without queueing; the reply handler therefore does not look up any
            // pending command.
            PacketSetDevID cmd = new PacketSetDevID();
            cmd.DevType = (byte)devType;
            cmd.DevID = sDevID;           
            cmd.NewDevID = (byte)sNewDevID;
            SendCmd(cmd);
        }
        /// <summary>
        /// 接收修改设备号命令回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespSetDevID(List<byte> data)
        {
            PacketSetDevIDResp p = new PacketSetDevIDResp();
            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("修改设备号回应解包失败"));
                return;
            }
            LogDebug(string.Format("发送修改设备号回应，{0}-{1},result:{2}", (Common.DevType.type)p.DevType, p.DevID, p.Result));
            // A successful change raises no event here. Only a failed result notifies the parent,
            // with FailedModifyDevID.
            if (!ResultSuccess(p.Result))
            {
                SendMsgToParent(null, p, NetEvent.type.FailedModifyDevID);       
            }
        }
        #endregion

        #region 删除脱机设备
        /// <summary>
        /// 发送删除脱机设备命令
        /// </summary>
        /// <param name="sDevID">设备号</param>
        public void SendDelOfflineDev(Common.DevType.type devType, ushort sDevID)
        {
            LogHit(string.Format("删除脱机设备{0}-{1}", devType, sDevID));
            // This branch depends on the Allow256Garvimex setting, not on the device type as the other
            // commands do.
            if (Allow256Garvimex)
            {
                SendDelOfflineDevPlus(devType, sDevID);
                return;
            }
            PacketDeleteOfflineDev cmd = new PacketDeleteOfflineDev();
            cmd.DevType = (byte)devType;
            cmd.DevID = sDevID;
            SendCmd(cmd);
            // The local device map entry is cleared right after sending, without waiting for the
            // reply. The reply handler then removes the offline record and notifies the parent.
            ClearDevMap((byte)devType, sDevID);
        }
        /// <summary>
        /// 删除脱机设备命令回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespDelOfflineDev(List<byte> data)
        {
            PacketDeleteOfflineDevResp p = new PacketDeleteOfflineDevResp();
            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("删除脱机设备回应解包失败"));
                return;
            }
            LogDebug(string.Format("删除脱机设备{0}-{1}回应:{2}", (Common.DevType.type)p.DevType, p.DevID, p.Result));
            // Removal and the DelOfflineDev event happen whatever Result holds; the result is only
            // written to the log.
            RemoveOfflineDev((Common.DevType.type)p.DevType, p.DevID);
            SendMsgToParent(null, p, NetEvent.type.DelOfflineDev);
        }
        #endregion

        #region 重启中位机
        /// <summary>
        /// 发送重启中位机命令
        /// </summary>
        /// <param name="sDevID">设备号</param>
        public void SendRestartGarvimex(Common.DevType.type devType, ushort sDevID)
        {
            LogHit(string.Format("重启中位机{0}-{1}", devType, sDevID));
            if(Common.DevType.IsPlus(devType))
            {
                SendRestartGarvimexPlus(devType, sDevID);
                return;
            }
            PacketRestartGarvimex cmd = new PacketRestartGarvimex();
            cmd.DevType = (byte)devType;
            cmd.DevID = sDevID;
            // Sent at once; no command is queued for this request.
            SendCmd(cmd);
        }
        /// <summary>
        /// 重启中位机命令回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespRestartGarvimex(List<byte> data)
        {
            PacketRestartGarvimexResp p = new PacketRestartGarvimexResp();
            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("重启中位机回应解包失败"));
                return;
            }
            // The restart reply is only logged: no queued command is taken and no event is raised.
            LogDebug(string.Format("重启中位机{0}-{1}回应:{2}", (Common.DevType.type)p.DevType, p.DevID, p.Result));
        }
        #endregion

        #region 声光报警操作
        /// <summary>
        /// 获取声光报警配置
        /// </summary>
        public void SendGetAlarm(Common.DevType.type devType, ushort sDevID, bool bClearAllDevAlarm, List<Common.Channel> listChl)
        {
            if(Common.DevType.IsPlus(devType))
            {
                return;
            }
            // Logging comes after the IsPlus check, so dropped requests leave no hit log.
            LogHit(string.Format("获取声光报警{0}-{1}", devType, sDevID));
            CmdGetAlarm cmd = new CmdGetAlarm(this);
            cmd.Cmd.DevType = (byte)devType;
            cmd.Cmd.DevID = sDevID;
            // Reading the alarm setup is the first of two steps. The flag and channel list stored
            // here decide, when the reply comes, which channels are freed and written back through
            // SendSetAlarm.
            cmd.IsClearAllAlarm = bClearAllDevAlarm;
            cmd.ListChl = listChl;
            SaveCmd(devType, sDevID, cmd);
        }
        /// <summary>
        /// 发送声光报警设置命令
        /// </summary>
        /// <param name="listAlarmChl"></param>
        private void SendSetAlarm( Common.DevType.type devType, ushort sDevID, List<AlarmChl> listAlarmChl)
        {
            LogHit(string.Format("设置声光报警{0}-{1}", devType, sDevID));
            PacketSetAlarm cmd = new PacketSetAlarm();
            cmd.DevType = (byte)devType;
            cmd.DevID = sDevID;
            // The list given here is sent as the new alarm setup for the device. Both callers in
            // OnRespGetAlarm pass entries they have already freed.
            cmd.ListChl = listAlarmChl;
            SendCmd(cmd);
        }
        /// <summary>
        /// 声光报警命令回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespGetAlarm(List<byte> data)
        {
            PacketGetAlarmResp p = new PacketGetAlarmResp();
            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取声光报警回应解包失败"));
                return;
            }
            CmdToSvr cmd = SendNextCmd((Common.DevType.type)p.DevType, p.DevID, CmdToSvr.CmdType.GetAlarm, 0);//从队列中获取待发送的指令
            // The stored CmdGetAlarm picks the mode. If no matching command was queued, the reply
            // is dropped and nothing is sent back.
            if(cmd is CmdGetAlarm)
            {
                CmdGetAlarm cmdGetAlarm = (CmdGetAlarm)cmd;
                if (cmdGetAlarm.IsClearAllAlarm)//清除所有报警
                {
                    // Clear-all mode frees every channel in the reply and writes the whole list
                    // back; an empty list sends nothing.
                    foreach (var alarmChl in p.ListChl)
                    {
                        alarmChl.FreeAlarm();                  
                    }
                    if (p.ListChl.Count > 0)
                    {
                        SendSetAlarm((Common.DevType.type)p.DevType, p.DevID, p.ListChl);//发送设置报警命令
                    }
                }
                else//操作部分通道报警功能
                {
                    List<AlarmChl> alarmChlList = new List<AlarmChl>();
                    foreach (var chl in cmdGetAlarm.ListChl)
                    {
                        // Requested channels of other devices are skipped. Example: a request for
                        // 1-2 and 3-1 on this device with a reply holding 1-1, 1-2 and 1-3 frees
                        // and sends only 1-2, because 3-1 has no match.
                        if ((byte)chl.DevType == p.DevType && chl.DevID == p.DevID)
                        {
                            var findAc = p.ListChl.Where(table => table.UnitID == chl.UnitID && table.ChlID == chl.ChlID).ToList();
                            // ToList never returns null, so the Count test decides. Only the first
                            // entry with the same unit and channel is used.
                            if (findAc != null && findAc.Count > 0)
                            {
                                findAc[0].FreeAlarm();
                                alarmChlList.Add(findAc[0]);
                            }
                        }
                    }
                    // If no requested channel matched, no set command goes out.
                    if (alarmChlList.Count > 0)
                    {
                        SendSetAlarm((Common.DevType.type)p.DevType, p.DevID, alarmChlList);//发送设置报警命令
                    }
                }
            }            
        }

        /// <summary>
        /// 设置声光报警回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespSetAlarm(List<byte> data)
        {
            // The set reply is only checked for a decode failure; no event follows either way.
            PacketSetAlarmResp p = new PacketSetAlarmResp();
            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("设置声光报警回应解包失败"));
                return;
            }
        }

        #endregion

        #region 并联管理 
        /// <summary>
        /// Requests the parallel setup of a non-Plus device. It is sent directly, not queued, and
        /// nothing is returned to the caller.
        /// </summary>
        private void SendGetParal(byte btDevType, ushort sDevID)
        {
            if(Common.DevType.IsPlus(btDevType))
            {
                return;
            }
            PacketGetParal cmd = new PacketGetParal();
            cmd.DevType = btDevType;
            cmd.DevID = sDevID;
            SendCmd(cmd);
        }
        private void OnRespGetParal(List<byte> data)
        {
            PacketGetParalResp p = new PacketGetParalResp();
            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取并联回应解包失败"));
                return;
            }
            // An empty list returns before updateParal, so the existing links stay as they were.
            if (p.ListParalChl.Count <= 0)
            {
                return;
            }
            // Entries that share an InsetTime form one parallel group, and the first entry of a
            // group is its main channel. Example: 1-1 and 1-2 at time A plus 2-1 at time B give
            // group A with 1-2 linked under 1-1; group B has one entry and is skipped.
            foreach (var group in p.ListParalChl.GroupBy(table => table.InsetTime).Select(newtable => newtable))
            {
                List<PacketGetParalResp.ParalUnitChl> listParalChl = group.ToList();
                if (listParalChl.Count > 1)//并联通道数量大于1
                {
                    Common.Channel mainChl = null;
                    for (int i = 0; i < listParalChl.Count; i++)
                    {
                        if (i == 0)//并联主通道
                        {
                            //根据设备编号、单元号
                            // 通道号查找对应c通道
                            mainChl = LookForChl((Common.DevType.type)p.DevType, p.DevID, listParalChl[i].UnitID, listParalChl[i].ChlID);
                            // If the main channel is not known locally, the rest of that group is
                            // skipped, and the loop moves on to the next group.
                            if (mainChl == null)
                            {
                                break;
                            }
                            // Old links are cleared in both directions before the group is
                            // rebuilt, so a repeated reply does not add the same children twice.
                            foreach (var child in mainChl.ParallChls)
                            {
                                child.ParallMainChl = null;
                            }
                            mainChl.ParallChls.Clear();
                        }
                        else
                        {

                            // Unknown child channels are left out; known ones point to the main
                            // channel and are added to its child list.
                            Common.Channel childChl = LookForChl((Common.DevType.type)p.DevType, p.DevID, listParalChl[i].UnitID, listParalChl[i].ChlID);
                            if (childChl != null)
                            {
                                childChl.ParallMainChl = mainChl;
                                mainChl.ParallChls.Add(childChl);
                            }
                        }
                    }
                }
            }
            // 发送更新并联消息
            SendMsgToParent(null, p, NetEvent.type.updateParal);
        }
        /// <summary>
        /// 设置并联到数据库
        /// </summary>
        /// <param name="listChl"></param>
        public void SendSetParalDB(List<Common.Channel> listChl)
        {
            // At least two channels are needed for a group; with one or none, nothing is sent.
            if (listChl.Count <= 1)
            {
                return;
            }
            // The first channel's device type picks the route. OnSetParalDBPlus gets true here and
            // false from SendDelParalDB.
            if(Common.DevType.IsPlus(listChl[0].DevType))
            {
                OnSetParalDBPlus(listChl, true);
                return;
            }
            string strCh = string.Empty;
            PacketSetParalDB cmd = new PacketSetParalDB();
            cmd.DevType = (byte)listChl[0].DevType;
            cmd.DevID = listChl[0].DevID;
            // The first channel is the main one and is also the first entry of the sent list.
            // Example: channels 1-3, 1-4 and 2-1 give main unit 1, main channel 3, list 1-3, 1-4,
            // 2-1 and the log text "1-3 1-4 2-1 ".
            cmd.ParalMainUnit = listChl[0].UnitID;
            cmd.ParalMainChl = (byte)listChl[0].ChlID;
            foreach (var chl in listChl)
            {
                UnitChl uChl = new UnitChl();
                uChl.UnitID = chl.UnitID;
                uChl.ChlID = (byte)chl.ChlID;
                strCh += string.Format("{0}-{1} ",chl.UnitID, chl.ChlID);
                cmd.ListParalChl.Add(uChl);
            }
            LogHit(string.Format("{0}-{1}发送设置并联：{2}",listChl[0].DevType, cmd.DevID, strCh));
            SendCmd(cmd);
        }
        private void OnRespSetParalDB(List<byte> data)
        {
            PacketSetParalDBResp p = new PacketSetParalDBResp();
            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("设置并联到数据库回应解包失败"));
                return;
            }
            // A reply with fewer than two channels is neither applied nor reported to the parent.
            if (p.ListParalChl.Count <= 1)//并联通道数量不大于1
            {
                return;
            }
            string strCh = string.Empty;
            Common.Channel mainChl = null;
            // The first entry is the main channel and the rest are linked under it. If the main
            // channel is unknown, the loop stops before strCh gets any text, yet both events below
            // are still raised.
            for(int i = 0; i < p.ListParalChl.Count;i++)
            {
                if (i == 0)//并联主通道
                {
                    //根据设备编号、单元号
                    // 通道号查找对应c通道
                    mainChl = LookForChl((Common.DevType.type)p.DevType, p.DevID, p.ListParalChl[i].UnitID, p.ListParalChl[i].ChlID);
                    if (mainChl == null)
                    {
                        break;
                    }
                }
                else
                {

                    Common.Channel childChl = LookForChl((Common.DevType.type)p.DevType, p.DevID, p.ListParalChl[i].UnitID, p.ListParalChl[i].ChlID);
                    if (childChl != null)
                    {
                        childChl.ParallMainChl = mainChl;
                        mainChl.ParallChls.Add(childChl);
                    }
                }
                strCh += string.Format("{0}-{1} ", p.ListParalChl[i].UnitID, p.ListParalChl[i].ChlID);
            }
            LogHit(string.Format("{0}-{1}发送设置并联回应,result:{2},chl：{3}", (Common.DevType.type)p.DevType, p.DevID, p.Result, strCh));
            // 发送更新并联消息
            SendMsgToParent(null, p, NetEvent.type.updateParal);

            //  通知桌面客户端最后设置结果
            // UserData 通道数量
            // Extern 状态码
            // Extern2 并联通道列表中第一个通道的单元号
            // Extern3 并联通道列表中第一个通道的通道号
            SendMsgToParent(null, p, NetEvent.type.SetParalToDb, (uint)p.Result, (int)p.ListParalChl[0].UnitID, (int)p.ListParalChl[0].ChlID);
        }
        /// <summary>
        /// 从数据库中删除并联
        /// </summary>
        /// <param name="chl"></param>
        public void SendDelParalDB(Common.Channel chl)
        {
            // Only a main channel with at least one child can be removed; a null channel or one
            // with no children returns without sending.
            if (chl == null || chl.ParallChls.Count <= 0)
            {
                return;
            }
            if(Common.DevType.IsPlus(chl.DevType))
            {
                // The Plus route gets only the main channel, in a one-item list.
                List<Common.Channel> chlList = new List<Common.Channel>() { chl };
                OnSetParalDBPlus(chlList, false);
                return;
            }
            // The main channel goes first in the list, followed by each child in ParallChls order,
            // and the log text follows the same order.
            string strCh = string.Format("{0}-{1} ", chl.UnitID, chl.ChlID);
            PacketDelParal cmd = new PacketDelParal();
            cmd.DevType = (byte)chl.DevType;
            cmd.DevID = chl.DevID;
            //加入主并联通道
            UnitChl uChl = new UnitChl();
            uChl.UnitID = chl.UnitID;
            uChl.ChlID = (byte)chl.ChlID;
            cmd.ListParalChl.Add(uChl);
            //加入子并联通道
            foreach (var c in chl.ParallChls)
            {
                uChl = new UnitChl();
                uChl.UnitID = c.UnitID;
                uChl.ChlID = (byte)c.ChlID;
                cmd.ListParalChl.Add(uChl);
                strCh += string.Format("{0}-{1} ", c.UnitID, c.ChlID);
            }
            LogHit(string.Format("{0}-{1}发送删除并联：{2}", chl.DevType, cmd.DevID, strCh));
            SendCmd(cmd);
        }

        private void OnRespDelParalDB(List<byte> data)
        {
            PacketDelParalResp p = new PacketDelParalResp();
            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("删除并联回应解包失败"));
                return;
            }
            string strCh = string.Empty;
            // Each listed channel, main or child, has all its links cleared: its children lose
            // their main pointer, its child list is emptied and its own main pointer is reset.
            foreach (var chl in p.ListParalChl)
            {
                Common.Channel channel = LookForChl((Common.DevType.type)p.DevType, p.DevID, chl.UnitID, chl.ChlID);
                if (channel != null)
                {
                    foreach (var c in channel.ParallChls)
                    {
                        c.ParallMainChl = null;
                    }
                    channel.ParallChls.Clear();
                    channel.ParallMainChl = null;
                }
                strCh += string.Format("{0}-{1} ", chl.UnitID, chl.ChlID);
            }
            LogHit(string.Format("{0}-{1}发送删除并联回应,result:{2},chl：{3}", (Common.DevType.type)p.DevType, p.DevID, p.Result, strCh));
            // 发送更新并联消息
            SendMsgToParent(null, p, NetEvent.type.updateParal);
            //  通知桌面客户端最后设置结果
            // UserData 通道数量
            // Extern 状态码
            // Extern2 并联通道列表中第一个通道的单元号
            // Extern3 并联通道列表中第一个通道的通道号
            SendMsgToParent(null, p, NetEvent.type.DelParalToDb, (uint)p.Result, (int)p.ListParalChl[0].UnitID, (int)p.ListParalChl[0].ChlID);
        }
        /// <summary>
        /// 发送并联指令回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespSendParal(List<byte> data)
        {
            PacketSetParalResp p = new PacketSetParalResp();
            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送并联指令回应解包失败"));
                return;
            }
            LogDebug(string.Format("发送并联指令回应，{0}-{1}，result:{2}", (Common.DevType.type)p.DevType, p.DevID, p.Result));
            //从队列中获取待回复的指令，并从队列中删除，如果没有对应的命令指令，返回null
            List<CmdToSvr.CmdType> types = new List<CmdToSvr.CmdType>() { CmdToSvr.CmdType.start };
            // The reply settles a queued start-test command of either kind, MCU or ZALDEMEX, and Result
            // is passed along so the queue can act on it.
            CmdToSvr cmd = SendNextCmd((Common.DevType.type)p.DevType, p.DevID, types, p.Result);
            // On failure the parent gets failedSetParal with the result and the channel that
            // GetStartChl takes from the dequeued command. Success raises nothing here.
            if (!ResultSuccess(p.Result))
            {
                SendMsgToParent(null, p, NetEvent.type.failedSetParal, p.Result, GetStartChl(cmd), 0);
            }
        }
        #endregion
        #region 向中位机升级
        /// <summary>
        /// 发送升级中位机命令
        /// </summary>
        /// <param name="sDevID">设备号</param>
        /// <param name="garvimexBuf">固件数据</param>
        public void SendUpdateGarvimex(byte devType, ushort sDevID, byte[] garvimexBuf)
        {
            // The firmware bytes are copied into the command's ListData and the command is queued
            // per device. Unlike the Zaldemex upgrade, there is no IsPlus branch here.
            CmdUpdateGarvimex cmd = new CmdUpdateGarvimex(this);
            cmd.DevType = devType;
            cmd.DevID = (byte)sDevID;
            cmd.ListData.AddRange(garvimexBuf);
            SaveCmd((Common.DevType.type)devType, sDevID, cmd);
        }
        /// <summary>
        /// 发送升级中位机命令回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespSendUpdateGarvimex(List<byte> data)
        {
            PacketUpdateGarvimexResp p = new PacketUpdateGarvimexResp();
            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送升级中位机指令回应解包失败"));
                return;
            }
            // Only the start and end steps are logged at hit level, so each firmware
            // block does not flood the log with the other steps.
            if (p.UpdateCmdType == PacketUpdateGarvimex.type.start ||
                p.UpdateCmdType == PacketUpdateGarvimex.type.end)
            {
                LogHit(string.Format("发送升级中位机指令回应，{0}-{1}，result:{2}", (Common.DevType.type)p.DevType, p.DevID, p.Result));
            }
            //从队列中获取待回复的指令，并从队列中删除，如果没有对应的命令指令，返回null
            CmdToSvr cmd = SendNextCmd((Common.DevType.type)p.DevType, p.DevID, CmdToSvr.CmdType.UpdateGarvimex, p.Result);
            // Result goes to SendNextCmd with the reply. When the matching upgrade command comes
            // back, the parent gets the result with that command's PacketIndex and PacketCount.
            if (cmd != null && cmd is CmdUpdateGarvimex)
            {
                CmdUpdateGarvimex updateCmd = (CmdUpdateGarvimex)cmd;
                SendMsgToParent(cmd, p, NetEvent.type.SendUpdateGarvimex, p.Result, updateCmd.PacketIndex, updateCmd.PacketCount);
            }
        }
        #endregion
        #region 向下位机升级
        /// <summary>
        /// 发送升级下位机命令
        /// </summary>
        /// <param name="devID">设备号</param>
        /// <param name="listZaldemexID">下位机编号</param>
        /// <param name="garvimexBuf">固件数据</param>
        public void SendUpdateZaldemex(byte devType, ushort devID, List<byte> listZaldemexID, byte[] garvimexBuf, Common.ChlType.type chlType)
        {
            // IsPlus types go to SendUpdateZaldemexPlus, which is the only route that uses
            // chlType.
            if(Common.DevType.IsPlus(devType))
            {
                SendUpdateZaldemexPlus(devType, devID, listZaldemexID, garvimexBuf, chlType);
                return;
            }
            CmdUpdateZaldemex cmd = new CmdUpdateZaldemex(this);
            cmd.DevType = devType;
            cmd.DevID = (byte)devID;
            // The caller's list of target unit IDs is stored as the same List object, so changes
            // made to it later show in the queued command.
            cmd.ZaldemexID = listZaldemexID;
            cmd.ListData.AddRange(garvimexBuf);
            SaveCmd((Common.DevType.type)devType, devID, cmd);
        }
        /// <summary>
        /// 发送升级下位机命令回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespSendUpdateZaldemex(List<byte> data)
        {
            PacketUpdateZaldemexResp p = new PacketUpdateZaldemexResp();
            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送升级下位机指令回应解包失败"));
                return;
            }

            if (p.UpdateCmdType == PacketUpdateZaldemex.type.start ||
                p.UpdateCmdType == PacketUpdateZaldemex.type.end)
            {
                LogHit(string.Format("发送升级下位机指令回应，{0}-{1}，result:{2}", (Common.DevType.type)p.DevType, p.DevID, p.Result));
            }
            //从队列中获取待回复的指令，并从队列中删除，如果没有对应的命令指令，返回null
            CmdToSvr cmd = SendNextCmd((Common.DevType.type)p.DevType, p.DevID, CmdToSvr.CmdType.UpdateZaldemex, p.Result);
            // Same pairing as the Garvimex upgrade: the reply settles the queued UpdateZaldemex
            // command, and the parent gets the result, packet index and packet count.
            if (cmd != null && cmd is CmdUpdateZaldemex)
            {
                CmdUpdateZaldemex updateCmd = (CmdUpdateZaldemex)cmd;
                SendMsgToParent(cmd, p, NetEvent.type.SendUpdateZaldemex, (uint)p.Result, updateCmd.PacketIndex, updateCmd.PacketCount);
            }
        }
        /// <summary>
        /// 接收升级下位机进度回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespUpdateZaldemexProgress(List<byte> data)
        {
            // Progress reports are not tied to any queued command. Each decoded report is
            // forwarded with the unit count, the current unit index and the progress value, all as
            // uint.
            PacketUpdateZaldemexProgressResp p = new PacketUpdateZaldemexProgressResp();
            if (p.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("升级下位机进度回应解包失败"));
                return;
            }
            //传送给桌面客户端
            SendMsgToParent(null, p, NetEvent.type.updateZaldemexProgress, (uint)p.ZaldemexCount, (uint)p.CurrZaldemexIndex, (uint)p.Progress);          
        }
        #endregion
    }
}
