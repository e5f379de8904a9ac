/*
 * Builds and sends packets for the +1 protocol and handles the replies. Each packet is a
 * PacketPlus whose header holds a device type and ID and whose body is a protobuf message. Simple
 * commands are built and sent at once through SendCmd. Moves and BMS frames become command objects
 * that SaveCmd queues under the target device; a reply then passes its result on through
 * SendNextCmd. Each OnResp handler sets ParseProto before it calls Decode, stops on a negative
 * result, and then logs, updates the device's maps or status, or sends a NetEvent to the parent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SELNEVEX;
using Common;
using Google.ProtocolBuffers;

namespace Network
{
    using Step = Common.Step;
    using GARRAVEX = Common.GARRAVEX;
    // +1协议相关处理
    public partial class Client : OnLineEx, IClient
    {

        /// <summary>
        /// Puts every channel in listChl into one packet whose header comes from listChl[0]. The
        /// list must not be empty, and all its channels are sent to that first channel's device.
        /// </summary>
        void SendLightPlus(List<Channel> listChl, bool bLight)
        {
            var pktEx = new PacketPlus((ushort)DevType.enCmdIDPlus.LIGHT, TPacketLighten.DefaultInstance);
            // The packet starts with an empty default message. A builder copy is filled here and
            // assigned back to pktEx.Proto before sending; until then the packet still carries the
            // empty message.
            var builder = ((TPacketLighten)pktEx.Proto).ToBuilder();
            pktEx.DevType = (byte)listChl[0].DevType;
            pktEx.DevID = listChl[0].DevID;

            // Adds one entry per channel, in list order. State is 1 for every entry when bLight is
            // true and 0 when it is false.
            foreach (var chl in listChl)
            {
                var btOneBui = TProtoLightenOne.CreateBuilder();
                btOneBui.ChNo = (uint)chl.ChlID;
                if (bLight)
                {
                    btOneBui.State = 1;
                }
                else
                {
                    btOneBui.State = 0;
                }
                builder.LightList.Add(btOneBui.Build());
            }
			pktEx.Proto = builder.Build();
			SendCmd(pktEx);
        }

        /// <summary>
        /// Only logs the reply; no device or channel state changes here.
        /// </summary>
        void OnRespLightPlus(List<byte> data)
        {
            PacketPlusResp resp = new PacketPlusResp();
            resp.ParseProto = TRespLighten.ParseFrom;
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("点灯回应解包失败"));
                return;
            }

            // A decoded reply can still report failure. It is judged by ResultEx, and ResultStr is
            // used for the log text.
            if (!ResultSuccess(resp.ResultEx))
            {
                LogErr(string.Format("点灯回应失败，{0}-{1}，result:{2}",
                    (Common.DevType.type)resp.DevType,
                    resp.DevID,
                    resp.ResultStr));
                return;
            }
            LogHit(string.Format("点灯回应，{0}-{1}",
                (DevType.type)resp.DevType, resp.DevID));
        }

        //搬运命令
        /// <summary>
        /// 发送搬运命令
        /// </summary>
        /// <param name="chlMoveFrom">搬出位置</param>
        /// <param name="chlMoveTo">搬入位置</param>
        public void SendUpgradeMovePlus(Channel chlMoveFrom, Channel chlMoveTo, Step step, int nChlIndex, StepStartXmlInfo xmlInfo = null)
        {
            // Queues a multi-step move under the destination channel's device, not the source's. A
            // new GUID is made on every call, so two moves between the same channels still get
            // different Guid values.
            CmdUpgradeMovePlus cmd = new CmdUpgradeMovePlus(this, chlMoveFrom, chlMoveTo, (byte)chlMoveTo.DevType, chlMoveTo.DevID);
            Guid guid = Guid.NewGuid();
            cmd.Guid = guid.ToByteArray();
            cmd.Step = step;
            cmd.XmlInfo = xmlInfo;
            cmd.ChlIndex = nChlIndex;
            cmd.sysConfig = sysConfig;

            // SetCmds runs after Step, XmlInfo, ChlIndex and sysConfig are assigned, so anything
            // it reads from them is already set when it builds the command steps. SaveCmd then
            // queues the command for the destination device.
            cmd.SetCmds();
            SaveCmd(chlMoveTo.DevType, chlMoveTo.DevID, cmd);
        }

        /// <summary>
        /// Binds channels to a temperature box (otherDevType none) or to another kind of auxiliary
        /// device. Operation is 1 for set and 2 for any other action. The layout of the maps
        /// depends on otherDevType, as each branch below shows.
        /// </summary>
        void SendTempMapPlus(byte btDevType, ushort sDevID, List<TempBoxMapItem> listMap, TempBoxMap.Action action, OtherDev.type otherDevType)
        {
            var pktEx = new PacketPlus(538, TPacketThermostat.DefaultInstance);
            var builder = ((TPacketThermostat)pktEx.Proto).ToBuilder();
            pktEx.DevType = btDevType;
            pktEx.DevID = sDevID;
            builder.DevType = (uint)otherDevType;
            if (action == TempBoxMap.Action.set)
            {
                builder.Operation = 1;
                LogHit(string.Format("{0}-{1}设置温箱，温箱类型{2}", btDevType, sDevID, otherDevType));
            }
            else
            {
                builder.Operation = 2;
                LogHit(string.Format("{0}-{1}解除温箱，温箱类型{2}", btDevType, sDevID, otherDevType));
            }
            //温箱
            if (otherDevType == OtherDev.type.none)
            {
                if (listMap.Count <= 0)
                {
                    return;
                }
                var btCrashShelfBui = TThermostatMap.CreateBuilder();
                btCrashShelfBui.ThermostatID = (uint)listMap[0].ThermostatID;
                btCrashShelfBui.FloorID = (uint)listMap[0].FloorID;
                btCrashShelfBui.DevType = 0;
                string strChl = string.Empty;
                foreach (var map in listMap)
                {
                    strChl = strChl + map.ToString() + "、";
                    btCrashShelfBui.ChsList.Add((uint)map.ChlID);
                }
                builder.Thermostat = btCrashShelfBui.Build();
                pktEx.Proto = builder.Build();
            }
            //水浴箱
            else if (otherDevType == OtherDev.type.water)
            {
                // Makes one map per distinct FloorID. Its DevIDs hold that floor and its Chs hold
                // every channel on it. Example: (floor 1, ch 1), (1, ch 2), (2, ch 3) give {DevIDs
                // [1], Chs [1, 2]} and {DevIDs [2], Chs [3]}. An empty list still sends a packet
                // with no maps.
                var floorGroups = listMap.GroupBy(table => table.FloorID).Select(newTable => newTable);//分组的层
                var floorList = floorGroups.ToList();
                foreach (var floor in floorList)
                {
                    var itemList = floor.ToList();
                    var btFloor = TThermostatMap.CreateBuilder();
                    btFloor.DevType = (uint)otherDevType;
                    btFloor.DevIDsList.Add((uint)itemList[0].FloorID);
                    foreach (var item in itemList)
                    {
                        btFloor.ChsList.Add((uint)item.ChlID);
                    }
                    builder.DevsList.Add(btFloor.Build());
                }
                pktEx.Proto = builder.Build();
            }
            //加湿箱、加压箱、高频夹具...
            else
            {
                // Is the transpose of the water layout: one map per distinct channel. Its DevIDs
                // list every floor paired with that channel and its Chs hold just that channel.
                // Example: (floor 5, ch 1), (6, ch 1), (5, ch 2) give {DevIDs [5, 6], Chs [1]} and
                // {DevIDs [5], Chs [2]}.
                var chlGroups = listMap.GroupBy(table => table.ChlID).Select(newTable => newTable);//分组的通道
                var chlList = chlGroups.ToList();
                foreach (var chl in chlList)
                {
                    var itemList = chl.ToList();
                    var btFloor = TThermostatMap.CreateBuilder();
                    btFloor.DevType = (uint)otherDevType;
                    foreach (var item in itemList)
                    {
                        btFloor.DevIDsList.Add((uint)item.FloorID);
                    }
                    btFloor.ChsList.Add((uint)itemList[0].ChlID);
                    builder.DevsList.Add(btFloor.Build());
                }
                pktEx.Proto = builder.Build();
            }

            SendCmd(pktEx);
        }

        void OnRespSendTempMapPlus(List<byte> data)
        {
            var resp = new PacketPlusResp();
            resp.ParseProto = TRespThermostat.ParseFrom;
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("温箱回应解包失败").ToString());
                return;
            }
            var recv = resp.Proto as TRespThermostat;
            // On failure, the event is chosen from what the reply carries: a Thermostat means a
            // temperature box. Otherwise the DevType of the first Devs entry decides, and only 1,
            // 2 and 3 raise an event; other values or an empty list only log.
            if (!ResultSuccess(resp.ResultEx))
            {
                LogErr(string.Format("温箱回应失败，{0}-{1}，result:{2}",
                    (DevType.type)resp.DevType,
                    resp.DevID,
                    resp.ResultStr));
                if (recv.HasThermostat)//温箱
                {
                    SendMsgToParent(null, resp, NetEvent.type.failedSendTempMap, resp.Result);
                }
                else
                {
                    if (recv.DevsList.Count > 0)//水浴箱/加湿箱/加压箱/高度规
                    {
                        //水浴箱
                        if (recv.DevsList[0].DevType == 1)
                        {
                            SendMsgToParent(null, resp, NetEvent.type.failedSendWaterMap, resp.Result);
                        }
                        //加湿箱
                        if (recv.DevsList[0].DevType == 2)
                        {
                            SendMsgToParent(null, resp, NetEvent.type.failedSendPressureMap, resp.Result);
                        }
                        //高度规
                        if (recv.DevsList[0].DevType == 3)
                        {
                            SendMsgToParent(null, resp, NetEvent.type.failedSendHeightGaugeMap, resp.Result);
                        }
                    }
                }
                return;
            }
            LogHit(string.Format("温箱回应，{0}-{1}，动作:{2}",
                (DevType.type)resp.DevType, resp.DevID, recv.Operation));
            // The remaining steps change the stored maps of the device that answered. If that
            // device is not known locally, the reply is dropped without sending any event.
            Device dev = LookForDev((DevType.type)resp.DevType, resp.DevID);
            if (dev == null)
            {
                return;
            }
            // For a temperature box, the old entries for this thermostat and floor are always
            // deleted first. They are added back from Chs only when Operation is 1, so a confirmed
            // release (2) leaves that pair unmapped.
            if (recv.DevType == 0)
            {
                dev.TempMap.DelMap((int)recv.Thermostat.ThermostatID, (int)recv.Thermostat.FloorID);
                if (recv.Operation == 1)
                {
                    foreach (var chlNo in recv.Thermostat.ChsList)
                    {
                        TempBoxMapItem item = new TempBoxMapItem();
                        item.DevType = (DevType.type)resp.DevType;
                        item.DevID = resp.DevID;
                        item.ChlID = (int)chlNo;
                        item.ThermostatID = (int)recv.Thermostat.ThermostatID;
                        item.FloorID = (int)recv.Thermostat.FloorID;
                        item.OtherDevType = OtherDev.type.none;
                        dev.TempMap.AddMap(item);
                    }
                }

            }
            else
            {
                // For other device types, the list for that type is emptied or created and then
                // rebuilt only from this reply, so the reply's Devs list replaces all earlier
                // state for that type.
                OtherDev.type otherDevType = (OtherDev.type)(int)recv.DevType;

                //存在就清空，不存在就添加
                if (dev.DicOtherDevMap.ContainsKey(otherDevType))
                {
                    dev.DicOtherDevMap[otherDevType].Clear();
                }
                else
                {
                    dev.DicOtherDevMap[otherDevType] = new List<TempBoxMapItem>();
                }
                //将devs里面的对象转化为TempBoxMapItem
                foreach (TThermostatMap devs in recv.DevsList)
                {
                    //水浴箱
                    if (devs.ChsList.Count > 1)
                    {
                        foreach (var chsList in devs.ChsList)
                        {
                            TempBoxMapItem item = new TempBoxMapItem();
                            item.DevType = (DevType.type)resp.DevType;
                            item.FloorID = (int)devs.DevIDsList[0];
                            item.ChlID = (int)chsList;
                            item.OtherDevType = otherDevType;
                            dev.DicOtherDevMap[otherDevType].Add(item);
                        }
                    }
                    //加湿箱、加压箱、高频夹具...
                    else
                    {
                        foreach (var item in devs.DevIDsList)
                        {
                            TempBoxMapItem itemMap = new TempBoxMapItem();
                            itemMap.DevType = (DevType.type)resp.DevType;
                            itemMap.FloorID = (int)item;
                            itemMap.ChlID = (int)devs.ChsList[0];
                            itemMap.OtherDevType = otherDevType;
                            dev.DicOtherDevMap[otherDevType].Add(itemMap);
                        }
                    }
                }
            }

            // The map-updated event goes first, then the result event carrying ResultEx and the
            // decoded reply.
            SendMsgToParent(null, resp, NetEvent.type.updateTempBoxMap);
            SendMsgToParent(null, resp, NetEvent.type.SetTempBoxResult, resp.ResultEx, recv);
        }

        /// <summary>
        /// Passes the abnormal-status value to the parent only when the reply reports success; a
        /// failed reply is silently ignored.
        /// </summary>
        void OnRespAlnormalDevStatus(List<byte> data)
        {
            var resp = new PacketPlusResp();
            resp.ParseProto += TRespAbnormalDevStatus.ParseFrom;
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("温箱回应解包失败").ToString());
                return;
            }
            var recv = resp.Proto as TRespAbnormalDevStatus;
            if (ResultSuccess(resp.ResultEx))
            {
                base.SendMsgToParent(null, resp, NetEvent.type.AbnormalDevStatus, recv.Status);
            }
        }

        /// <summary>
        /// On success, writes the new status into the local device record through UpdateDevice
        /// before telling the parent, so listeners see the updated record.
        /// </summary>
        void OnRespUpdateDevStatusPlus(List<byte> data)
        {
            var resp = new PacketPlusResp();
            resp.ParseProto += TRespUpdateDevStatus.ParseFrom;
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("更新设备状态回应解包失败").ToString());
                return;
            }
            var recv = resp.Proto as TRespUpdateDevStatus;
            if (ResultSuccess(resp.ResultEx))
            {
                UpdateDevice(resp.DevType, resp.DevID, 0, (byte)recv.Status, false);
                base.SendMsgToParent(null, resp, NetEvent.type.OnUpDevStatus, (byte)recv.Status, 0, 0);
            }
        }

        /// <summary>
        /// The message body stays empty; only the header's device type and ID say which offline
        /// device to delete.
        /// </summary>
        void SendDelOfflineDevPlus(DevType.type devType, ushort sDevID)
        {
            var pktEx = new PacketPlus((ushort)DevType.enCmdIDPlus.SEND_DEL_OFFLINE_DEV, TPacketDeleteOfflineDev.DefaultInstance);
            var builder = ((TPacketDeleteOfflineDev)pktEx.Proto).ToBuilder();
            pktEx.DevType = (byte)devType;
            pktEx.DevID = sDevID;
            pktEx.Proto = builder.Build();
            SendCmd(pktEx);
        }

        void OnRespDelOfflineDevPlus(List<byte> data)
        {
            PacketPlusResp resp = new PacketPlusResp();
            resp.ParseProto = TRespDeleteOfflineDev.ParseFrom;
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("删除脱机设备回应解包失败"));
                return;
            }
            // The local offline device is removed and DelOfflineDev is raised for any reply that
            // decodes. resp.Result is only logged, not checked.
            LogDebug(string.Format("删除脱机设备{0}-{1}回应:{2}",
                (DevType.type)resp.DevType, resp.DevID, resp.Result));

            RemoveOfflineDev((DevType.type)resp.DevType, resp.DevID);
            SendMsgToParent(null, resp, NetEvent.type.DelOfflineDev);
        }

        /// <summary>
        /// Like the delete request, the body is empty and the header alone names the device. The
        /// reply handler below only logs it.
        /// </summary>
        void SendSelectDevPlus(DevType.type devType, ushort sDevID)
        {
            var pktEx = new PacketPlus((ushort)DevType.enCmdIDPlus.SELECT, TPacketSelectDev.DefaultInstance);
            var builder = ((TPacketSelectDev)pktEx.Proto).ToBuilder();
            pktEx.DevType = (byte)devType;
            pktEx.DevID = sDevID;
            pktEx.Proto = builder.Build();
            SendCmd(pktEx);
        }

        void OnRespSelectDevPlus(List<byte> data)
        {
            PacketPlusResp resp = new PacketPlusResp();
            resp.ParseProto = TRespSelectDev.ParseFrom;
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("选中设备回应解包失败"));
                return;
            }
            LogDebug(string.Format("选中设备{0}-{1}回应:{2}",
                (DevType.type)resp.DevType, resp.DevID, resp.Result));
        }

        /// <summary>
        /// 声光报警复位，只发送允许复位的通道
        /// </summary>
        /// <param name="listChl">要发送的通道</param>
        public void SendSetAlarmPlus(List<Channel> listChl)
        {
            // Drops channels whose VoiceLightState is 0 before anything is built. Example: states
            // 1, 0, 2 leave two channels, and the header then uses the first of those two. Each
            // kept channel is sent with State 0.
            listChl = listChl.Where((table) => { return table.VoiceLightState != 0; }).ToList();
            if (listChl.Count <= 0)
            {
                LogHit("允许声光报警复位的通道数量为0");
                return;
            }
            var pktEx = new PacketPlus((ushort)DevType.enCmdIDPlus.SET_ALARM_STAUS, TPacketVoiceWarmReset.DefaultInstance);
            var builder = ((TPacketVoiceWarmReset)pktEx.Proto).ToBuilder();
            pktEx.DevType = (byte)listChl[0].DevType;
            pktEx.DevID = listChl[0].DevID;
            foreach (var chl in listChl)
            {
                var btChlNoBui = TProtoVWResetOne.CreateBuilder();
                btChlNoBui.ChNo = (uint)chl.ChlID;
                btChlNoBui.State = 0;
                builder.VWSetList.Add(btChlNoBui.Build());
            }
            pktEx.Proto = builder.Build();
            SendCmd(pktEx);
        }

        void OnRespSetAlarmPlus(List<byte> data)
        {
            PacketPlusResp resp = new PacketPlusResp();
            resp.ParseProto = TRespVoiceWarmReset.ParseFrom;
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("声光报警复位回应解包失败"));
                return;
            }
            LogDebug(string.Format("声光报警复位{0}-{1}回应:{2}",
                (DevType.type)resp.DevType, resp.DevID, resp.Result));
        }

        /// <summary>
        /// Asks the device to set its clock automatically (ProcessType 2) on the RTC clock (RtcType
        /// 0).
        /// </summary>
        void SendSetRtcPlus(DevType.type devType, ushort sDevID)
        {
            var pktEx = new PacketPlus((ushort)DevType.enCmdIDPlus.CMD_SET_RTC, TPacketRtc.DefaultInstance);
            var builder = ((TPacketRtc)pktEx.Proto).ToBuilder();
            pktEx.DevType = (byte)devType;
            pktEx.DevID = sDevID;
            builder.ProcessType = (2); //0-获取  1-设置   2-自动设置
            // Counts seconds from 1970-01-01 on the local clock read from DateTime.Now. The zone
            // from GetCurrTimeZone is sent in its own field.
            builder.TimeStamp = (uint)(DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds;
            builder.RtcType = (0);  //0-RTC  1-ZigbeeRTC 2-MACRTC
            builder.TimeZone = (uint)ValueValidate.GetCurrTimeZone();
            pktEx.Proto = builder.Build();
            SendCmd(pktEx);
        }

        void OnRespSendSetRtcPlus(List<byte> data)
        {
            PacketPlusResp resp = new PacketPlusResp();
            resp.ParseProto = TRespRtc.ParseFrom;
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("设置RTC回应解包失败"));
                return;
            }
            LogDebug(string.Format("{0}-{1}设置RTC回应:{2}",
                (Common.DevType.type)resp.DevType, resp.DevID, resp.Result));
        }

        /// <summary>
        /// 发送DBC
        /// </summary>
        public void SendBmsDataPlus(List<Channel> listChl, List<GARRAVEX> listdbc, SMBUS smbus = null)
        {
            // Builds the BMS frame command for the first channel's device and queues it there. Any
            // exception while building or queuing, including one from an empty list, is written to
            // LogFile and not rethrown, and the caller gets no sign of it.
            try
            {
                CmdSendGARRAVEXPlus cmd = new CmdSendGARRAVEXPlus(this, listChl, listdbc, smbus, SvrIP, (byte)listChl[0].DevType, listChl[0].DevID);
                LogHit(string.Format("设备{0}-{1}发送BMS数据帧命令", listChl[0].DevType, listChl[0].DevID));
                SaveCmd(listChl[0].DevType, listChl[0].DevID, cmd);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        public void StopSendBmsPlus(List<Channel> listChl, CmdSendGARRAVEX.StopType t)
        {
            try
            {
                // Uses the stop constructor, which takes a StopType in place of the frame lists.
                // It is queued the same way, so it runs in order after that device's earlier
                // queued commands.
                CmdSendGARRAVEXPlus cmd = new CmdSendGARRAVEXPlus(this, listChl, t, (byte)listChl[0].DevType, listChl[0].DevID);
                LogHit(string.Format("设备{0}-{1}发送停止发送BMS数据帧命令", listChl[0].DevType, listChl[0].DevID));
                SaveCmd(listChl[0].DevType, listChl[0].DevID, cmd);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

        void OnPlusRespSendGARRAVEX(List<byte> data)
        {
            PacketPlusResp resp = new PacketPlusResp();
            resp.ParseProto = TRespSetGarravex.ParseFrom;
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取发送DBC回应解包失败"));
                return;
            }
            // Only the success log is gated on Result.
            if (ResultSuccess(resp.Result))
            {
                LogDebug(string.Format("写入发送DBC信息回应，{0}-{1}-{2},result:{3}",
                    (DevType.type)resp.DevType, resp.DevID, resp.UnitID, resp.Result));
            }

            // The result is always passed to the queue as a setBmsData reply, success or not, so
            // the queued BMS command for that device can go on or act on the failure.
            SendNextCmd((DevType.type)resp.DevType, resp.DevID, CmdToSvr.CmdType.setBmsData, resp.ResultEx);
        }

        public void SendSearchBmsIdPlus(List<Channel> listChl, List<SearchBmsID> listItem)
        {
            try
            {
                // Queues a PacketSearchBmsId command for the first channel's device. Failures are
                // handled as in SendBmsDataPlus: they are logged and swallowed.
                PacketSearchBmsId cmd = new PacketSearchBmsId(this, listChl, listItem, (byte)listChl[0].DevType, listChl[0].DevID);
                SaveCmd(listChl[0].DevType, listChl[0].DevID, cmd);
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
        }

    }
}
