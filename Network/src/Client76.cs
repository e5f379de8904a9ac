/*
 * Builds and sends device commands, and handles their replies, for reserve pause, device info, DF
 * cache flushing, channel lighting and temperature-box or other-device mapping. Channel-based
 * senders split the channel list by device with SplitByDev and then by unit with SplitByUnit. They
 * fill a protobuf builder and send it directly with SendCmd, or queue it per device with SaveCmd.
 * Plus-type devices are handed to the matching Plus methods instead. Each reply handler sets the
 * response parser, decodes the bytes and logs, then reports through SendMsgToParent; some replies
 * also update the Device found by LookForDev or trigger a follow-up request.
 */
using Network;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Network
{
    /// <summary>
    /// 收到包
    /// </summary>
    public partial class Client : OnLineEx, IClient
    {
        /// <summary>
        /// 预约暂停
        /// </summary>
        public void SendReservePause(List<Common.Channel> listChl, Common.ReservePause reservePause, Common.ReservePause.Action action)
        {
            // An empty list is logged and nothing is sent to any device.
            if (listChl.Count<=0)
            {
                Common.LogFile.LogErr("预约暂停通道个数为0");
                return;
            }

            // One group per device; the first channel of each group supplies the device type and
            // ID for the whole packet.
            var listDev = SplitByDev(listChl);
            foreach (var listDevChl in listDev)
            {
                // Plus devices use their own sender, and continue skips building the packet below
                // for this group only.
                if (Common.DevType.IsPlus(listDevChl[0].DevType))
                {
                    SendReservePausePlus(listDevChl, reservePause,action);
                    continue;
                }

                var list=SplitByUnit(listDevChl);
                // This is a return, not a continue, so any device groups still left in listDev are
                // not sent either.
                if (list.Count <= 0)
                {
                    Common.LogFile.LogErr("预约暂停通道个数为0");
                    return;
                }

                // The packet is created with the reserve-stop command number and an empty default
                // proto, which the builder then copies and fills.
                BTSCS.PacketProto pkt = new BTSCS.PacketProto( (ushort)BTSCS.CmdNum.recvREQUEST_RESERVE_STOP, BTSCS.ProtocReserveStop82.DefaultInstance );
                var protocObj = ( (BTSCS.ProtocReserveStop82)pkt.Proto ).ToBuilder( );

                protocObj.DevType= (int)listDevChl[0].DevType;
                protocObj.DevID= listDevChl[0].DevID;
                //每个辅助包GUID不一样
                protocObj.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(Guid.NewGuid().ToByteArray());

                foreach(var listUnitChl in list)
                {
                    // One entry is added per unit; its ChlID comes from GetStartChl over that
                    // unit's channels, with false as the second argument
                    // (SendGetReservePause-style senders elsewhere may pass other flags).
                    protocObj.AddUnitChl(new UnitChl64Info.Builder
                    {
                        UnitID= listUnitChl[0].UnitID,
                        ChlID= GetStartChl(listUnitChl, false),
                    }.Build());
                }

                // UnitCount mirrors the number of entries just added, so three units give
                // UnitCount 3.
                protocObj.UnitCount = protocObj.UnitChlCount;

                protocObj.ReserveStopOpType =(int)action;
                var buf = new List<byte>();
                // The reserve-pause settings are serialised into a raw byte blob; its length and
                // bytes are both stored so the receiver gets the size alongside the data.
                reservePause.Encode(buf);

                protocObj.ReserveStopBufLen = buf.Count;
                protocObj.ReserveStopBuf = Google.ProtocolBuffers.ByteString.CopyFrom( buf.ToArray() );

                // Build must come after every field is set; the built message replaces the default
                // proto the packet was created with.
                pkt.Proto= protocObj.Build( );
                // One log line is written per cycle or step entry before sending, each repeating
                // the same device, action and timeout.
                foreach (var step in reservePause.ListReserveStepOrCycle)
                {
                    LogHit(string.Format("设备{0}-{1}发送预约暂停:{2}，暂停循环号:{3},暂停工步号:{4},超时时间:{5}", listDevChl[0].DevType, listDevChl[0].DevID, action, step.CycleIDStr, step.StepIDStr, reservePause.TimeOut));
                }
                
                SendCmd(pkt);                
            }
        }
        /// <summary>
        /// Only a failed result is reported to the parent; a successful reply is just logged, and
        /// no queued command is advanced here because SendReservePause sends directly.
        /// </summary>
        private void OnRespReservePause(List<byte> data)
        {
            // ParseProto must be set before Decode so the body is parsed as the reserve-stop
            // reply; a negative Decode result means the bytes could not be unpacked.
            BTSCS.PacketProtoResp pkt = new BTSCS.PacketProtoResp( 0, null );
            pkt.ParseProto = BTSCS.ProtocReserveStop82Resp.ParseFrom;
            if( pkt.Decode( data.ToArray() ) < 0 )
            {
                LogErr(string.Format("预约暂停指令回应解包失败"));
                return;
            }

            LogDebug(string.Format("预约暂停指令回应，{0}-{1}，result:{2}", (Common.DevType.type)pkt.DevType, pkt.DevID, pkt.Result));

            //出错了 提示用户
            if (!ResultSuccess(pkt.Result))
            {
                // The command argument is null because the request was not kept in the command
                // queue.
                SendMsgToParent(null, pkt, NetEvent.type.failedReservePause, pkt.Result);
            }            
        }

        /// <summary>
        /// Non-Plus requests go through the per-device command queue; parent is stored on the
        /// command so the reply can be routed back to whoever asked.
        /// </summary>
        public void SendGetReservePause(Common.Channel chl, object parent = null)
        {
            if(Common.DevType.IsPlus(chl.DevType))
            {
                SendGetReservePausePlus(chl);
                return;
            }

            CmdGetReservePause cmd = new CmdGetReservePause(this);
            cmd.Parent = parent;

            // The builder starts from the proto already on the command's packet, so the cast
            // relies on that packet carrying a get-reserve-stop message.
            var protocObj = ( (BTSCS.ProtocGetReserveStop82)cmd.Cmd.Proto ).ToBuilder( );

            protocObj.DevType = (int)chl.DevType;
            protocObj.DevID = chl.DevID;
            protocObj.UnitID = chl.UnitID;
            protocObj.ChannelID= chl.ChlID;
            //每个辅助包GUID不一样
            protocObj.Guid = Google.ProtocolBuffers.ByteString.CopyFrom(Guid.NewGuid().ToByteArray());

            cmd.Cmd.Proto= protocObj.Build( );

            // The command is queued under the device type and ID; OnRespGetReservePause later
            // matches the reply to it through SendNextCmd.
            SaveCmd(chl.DevType, chl.DevID, cmd);
        }
        private void OnRespGetReservePause(List<byte> data)
        {
            BTSCS.PacketProtoResp pkt = new BTSCS.PacketProtoResp( 0, null );
            pkt.ParseProto = BTSCS.ProtocGetReserveStop82Resp.ParseFrom;
            if( pkt.Decode( data.ToArray() ) < 0 )
            {
                LogErr(string.Format("获取预约暂停指令回应解包失败"));
                return;
            }
           
            LogDebug(string.Format("获取预约暂停指令回应，{0}-{1}，result:{2}", (Common.DevType.type)pkt.DevType, pkt.DevID, pkt.Result));

            // SendNextCmd looks up the queued GetReservePause command for this device, passing the
            // result, and returns the command it matched.
            var cmd = SendNextCmd((Common.DevType.type)pkt.DevType, pkt.DevID, CmdToSvr.CmdType.GetReservePause, pkt.Result);
            // The type check also filters out null; only a matched command has a Parent, and the
            // decoded proto is forwarded as the reserve-pause data.
            if (cmd is CmdGetReservePause)
            {
                SendMsgToParent(cmd, pkt, NetEvent.type.getReservePause, pkt.Result, (cmd as CmdGetReservePause).Parent, pkt.Proto);
            }
        }

        /// <summary>
        /// 获取设备信息
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="sDevID"></param>
        private void SendGetDevInfo( Common.DevType.type devType, ushort sDevID )
        {
            // AllowFlushDf gates the get-info, set-info and DF flush senders; when it is false the
            // call does nothing and no reply will arrive.
            if (!AllowFlushDf)
                return;

            BTSCS.PacketProto pkt = new BTSCS.PacketProto( (ushort)BTSCS.CmdNum.recvGET_DEV_INFO, BTSCS.ProtocGetDevInfo.DefaultInstance );
            var protocObj = ( (BTSCS.ProtocGetDevInfo)pkt.Proto ).ToBuilder( );

            protocObj.DevType = (int)devType;
            protocObj.DevID = sDevID;

            pkt.Proto = protocObj.Build( );

            LogDebug(string.Format("设备{0}-{1}发送获取设备信息", devType, sDevID));

            SendCmd( pkt );
        }
        private void OnRespGetDevInfo( List<byte> data)
        {
            BTSCS.PacketProtoResp pkt = new BTSCS.PacketProtoResp( 0, null );
            pkt.ParseProto = BTSCS.ProtocGetDevInfoResp.ParseFrom;
            if( pkt.Decode( data.ToArray()) < 0 )
            {
                LogErr(string.Format("获取设备信息回应解包失败"));
                return;
            }

            var response = (BTSCS.ProtocGetDevInfoResp)pkt.Proto;

            // The remark arrives as UTF-8 and is converted once, then used for both the log and
            // the message to the parent.
            string strRemark = Common.StrChg.Utf8ToUnicode( response.Remark);
            LogDebug(string.Format("获取设备信息回应，{0}-{1}，result:{2}, remark:{3}", (Common.DevType.type)pkt.DevType, pkt.DevID, pkt.Result, strRemark));

            // If the device is unknown its lists are left alone, but a successful result is still
            // reported below.
            Common.Device dev = LookForDev((Common.DevType.type)pkt.DevType, pkt.DevID);
            if (dev!=null)
            {
                // Only 4S normal devices take these lists, and each is replaced by a fresh copy of
                // the reply's ID list rather than merged.
                if (Common.DevType.Is4SNormal(dev.DevType))
                {
                    dev.ListWater = response.WaterDevIDList.ToList();
                    dev.ListPressure = response.PressureDevIDList.ToList();
                    dev.ListHeightGuage = response.HeightGuageDevIDList.ToList();
                    dev.ListTempMode = response.TempDevIDList.ToList();
                }
            }
            // A failed result is only logged; the parent hears nothing.
            if (ResultSuccess(pkt.Result))
            {
                SendMsgToParent(null, pkt, NetEvent.type.getDevInfo, pkt.Result, strRemark);
            }
        }

        /// <summary>
        /// 设置设备信息
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="sDevID"></param>
        /// <param name="strRemark"></param>
        public void SendSetDevInfo(Common.DevType.type devType, ushort sDevID, string strRemark)
        {
            if (!AllowFlushDf)
                return;

            BTSCS.PacketProto pkt = new BTSCS.PacketProto( (ushort)BTSCS.CmdNum.recvSET_DEV_INFO, BTSCS.ProtocSetDevInfo.DefaultInstance );
            var protocObj = ( (BTSCS.ProtocSetDevInfo)pkt.Proto ).ToBuilder( );

            protocObj.DevType = (int)devType;
            protocObj.DevID = sDevID;
            // The remark is converted to UTF-8 before sending, the reverse of the conversion done
            // in OnRespGetDevInfo.
            protocObj.Remark = Common.StrChg.UnicodeToUtf8Str( strRemark);

            pkt.Proto = protocObj.Build( );

            LogDebug(string.Format("设备{0}-{1}发送获取设备信息", devType, sDevID));

            SendCmd( pkt );
        }
        private void OnRespSetDevInfo( List<byte> data)
        {
            BTSCS.PacketProtoResp pkt = new BTSCS.PacketProtoResp( 0, null );
            pkt.ParseProto = BTSCS.ProtocSetDevInfoResp.ParseFrom;
            if( pkt.Decode( data.ToArray()) < 0 )
            {
                LogErr(string.Format("设置设备信息回应解包失败"));
                return;
            }

            LogDebug(string.Format("设置设备信息回应，{0}-{1}，result:{2}", (Common.DevType.type)pkt.DevType, pkt.DevID,pkt.Result));

            if (ResultSuccess(pkt.Result))
            {
                // After a successful set, the info is read back so the stored remark is reported;
                // this request passes the AllowFlushDf gate again.
                SendGetDevInfo((Common.DevType.type)pkt.DevType, pkt.DevID);
            }
        }

        /// <summary>
        /// 重写flushDf用于解析DF缓存数据
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="sDevID"></param>
        public void SendFlushDf(Common.DevType.type devType, ushort sDevID)
        {
            if (!AllowFlushDf)
                return;

            BTSCS.PacketProto pkt = new BTSCS.PacketProto((ushort)BTSCS.CmdNum.recvDF_DATA, BTSCS.ProtocFlushDf.DefaultInstance);
            var protocObj = ((BTSCS.ProtocFlushDf)pkt.Proto).ToBuilder();

            protocObj.DevType = (int)devType;
            protocObj.DevID = sDevID;

            pkt.Proto = protocObj.Build();

            LogDebug(string.Format("设备{0}-{1}发送DF缓存数据分解保存", devType, sDevID));

            SendCmd(pkt);
        }
        /// <summary>
        /// The reply is only decoded and logged; no state changes and nothing is reported.
        /// </summary>
        private void OnRespFlushDf(List<byte> data)
        {
            BTSCS.PacketProtoResp pkt = new BTSCS.PacketProtoResp(0, null);
            pkt.ParseProto = BTSCS.ProtocFlushDfResp.ParseFrom;
            if (pkt.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("DF缓存数据分解保存回应解包失败"));
                return;
            }

            LogDebug(string.Format("DF缓存数据分解保存回应，{0}-{1}，result:{2}", (Common.DevType.type)pkt.DevType, pkt.DevID, pkt.Result));
        }

        /// <summary>
        /// 灯光
        /// </summary>
        /// <param name="listChl"></param>
        /// <param name="bLight"></param>
        public void SendLight(List<Common.Channel> listChl, bool bLight)
        {
            // Devices whose type value is at or above BTS80 use the protobuf lighting path; lower
            // values use the binary PacketLight path.
            var listDev = SplitByDev(listChl);
            foreach(var listDevChl in listDev)
            {
                if (listDevChl[0].DevType>= Common.DevType.type.BTS80)
                {
                    SendLight82(listDevChl, bLight);
                }
                else
                {
                    SendLight76(listDevChl, bLight);
                }
            }         
        }

        private void SendLight76(List<Common.Channel> listChl, bool bLight)
        {
            // An empty list would fail at listChl[0] below, so it returns first.
            if (listChl.Count <= 0) return;

            var list = SplitByUnit(listChl);

            BTSCS.PacketLight pkt = new BTSCS.PacketLight( );
            pkt.DevType = (byte)listChl[0].DevType;
            pkt.DevID = listChl[0].DevID;
            string strChl = string.Empty;
            foreach (var listUnitChl in list)
            {
                // GetLightChl gives a 64-bit channel mask for the unit; this path passes true as
                // the third argument, while SendLight82 passes false.
                ulong llChl = GetLightChl(listUnitChl, bLight, true);
                pkt.ListChls.Add(new Tuple<byte, UInt64>(listUnitChl[0].UnitID, llChl));

                // Each unit adds text such as "1-0x3,", and TrimEnd removes the final comma before
                // logging.
                strChl+= string.Format("{0}-0x{1:X},", listUnitChl[0].UnitID, llChl);
            }

            LogHit(string.Format("发送点灯命令:{0},通道:{1}", bLight, strChl.TrimEnd(new char[] { ',' })));

            SendCmd(pkt);
        }
        private void OnRespLight76(List<byte> data)
        {
            BTSCS.PacketLightResp pkt = new BTSCS.PacketLightResp();
            if (pkt.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("点灯回应解包失败"));
                return;
            }

            LogDebug(string.Format("点灯回应，{0}-{1}，result:{2}", (Common.DevType.type)pkt.DevType, pkt.DevID, pkt.Result));
        }

        /// <summary>
        /// 扩展点灯
        /// </summary>
        /// <param name="listChl"></param>
        /// <param name="bLight"></param>
        private void SendLight82(List<Common.Channel> listChl, bool bLight)
        {
            if (listChl.Count <= 0) return;

            // Plus devices are sent through SendLightPlus, and no packet is built here.
            if (Common.DevType.IsPlus(listChl[0].DevType))
            {
                SendLightPlus(listChl,bLight);
                return;
            }

            var list = SplitByUnit(listChl);

            BTSCS.PacketProto pkt = new BTSCS.PacketProto( (ushort)BTSCS.CmdNum.recvLIGHTEN, BTSCS.ProtocLighten81.DefaultInstance );
            var protocObj = ( (BTSCS.ProtocLighten81)pkt.Proto ).ToBuilder( );

            protocObj.DevType = (int)listChl[0].DevType;
            protocObj.DevID = listChl[0].DevID;
            string strChl = string.Empty;

            foreach (var listUnitChl in list)
            {
                 ulong llChl = GetLightChl(listUnitChl, bLight, false);
                BTSCS.LightenUnitChl.Builder unitobj = new BTSCS.LightenUnitChl.Builder();
                unitobj.UnitID = listUnitChl[0].UnitID;
                unitobj.ChlID = llChl;
                // ChlID always carries the mask, while Lighten equals the mask when lighting and 0
                // otherwise; for mask 0x5, Lighten is 0x5 for on and 0 for off.
                if (bLight)
                {
                    unitobj.Lighten = llChl;
                }
                else
                {
                    unitobj.Lighten =0;
                }
                protocObj.AddLightenInfo(unitobj.Build());

                strChl += string.Format("{0}-0x{1:X},", listUnitChl[0].UnitID, llChl);
            }

            LogHit(string.Format("发送扩展点灯命令:{0},通道:{1}", bLight, strChl.TrimEnd(new char[] { ',' })));

            pkt.Proto = protocObj.Build();

            SendCmd(pkt);
        }
        private void OnRespLight82(List<byte> data )
        {
            BTSCS.PacketProtoResp pkt = new BTSCS.PacketProtoResp( 0, null );
            pkt.ParseProto = BTSCS.ProtocLighten81Resp.ParseFrom;
            if( pkt.Decode( data.ToArray()) < 0 )
            {
                LogErr(string.Format("扩展点灯回应解包失败"));
                return;
            }

            LogDebug(string.Format("扩展点灯回应，{0}-{1}，result:{2}", (Common.DevType.type)pkt.DevType, pkt.DevID, pkt.Result));
        }

        #region 温箱映射
        /// <summary>
        /// Devices whose type value is below BTS80 are logged and skipped, and Plus devices are
        /// handed to SendTempMapPlus.
        /// </summary>
        public override void SendTempMap(byte btDevType, ushort sDevID, List<Common.TempBoxMapItem> listMap, Common.TempBoxMap.Action action, Common.OtherDev.type otherDevType)
        {
            if(btDevType < (byte)Common.DevType.type.BTS80)
            {
                LogErr(string.Format(string.Format("中位机类型{0}不支持温箱映射", (Common.DevType.type)btDevType)));
                return;
            }

            if(Common.DevType.IsPlus(btDevType))
            {
                SendTempMapPlus(btDevType, sDevID, listMap, action, otherDevType);
                return;
            }

            BTSCS.PacketProto pkt = new BTSCS.PacketProto((ushort)BTSCS.CmdNum.recvSET_TEMP_MAP, BTSCS.ProtocSetTempMap.DefaultInstance);
            var protocObj = ((BTSCS.ProtocSetTempMap)pkt.Proto).ToBuilder();
            string strLog = string.Empty;

            protocObj.DevType = btDevType;
            protocObj.DevID = sDevID;
            protocObj.Type = (int)action;
            protocObj.OtherDevType = (int)otherDevType;

            // With no other device type, all entries share the thermostat and floor of the first
            // item, so an empty list must return first. The other branch carries those IDs per
            // entry and still sends an empty list.
            if (otherDevType==Common.OtherDev.type.none)
            {
                if (listMap.Count<=0)
                {
                    return;
                }
                protocObj.ThermostatID = listMap[0].ThermostatID;
                protocObj.FloorID = listMap[0].FloorID;

                foreach (var map in listMap)
                {
                    // The channel ID is widened to ulong to fit the StartChlInfo field.
                    protocObj.AddChlMaps(new StartChlInfo.Builder
                    {
                        UnitID = map.UnitID,
                        ChlID = (ulong)map.ChlID
                    }.Build());

                    strLog += string.Format("{0}-{1} ",map.UnitID,map.ChlID);
                }

                LogHit(string.Format("{0}-{1}发送温箱映射信息，命令类型:{2}，温箱号:{3},温箱层号:{4},通道:{5}", (Common.DevType.type)btDevType ,sDevID, action, listMap[0].ThermostatID, listMap[0].FloorID,strLog));
            }
            else
            {
                //非温箱映射 without thermostatID and floorID
                protocObj.ThermostatID = 0;
                protocObj.FloorID = 0;

                foreach (var map in listMap)
                {
                    // ThermostatType repeats otherDevType on every entry; OnRespGetTempMap groups
                    // the returned entries by this field.
                    protocObj.AddOtherMaps(new BTSCS.OtherDevMap.Builder
                    {
                        UnitID = map.UnitID,
                        ChlID = map.ChlID,
                        ThermostatID=map.ThermostatID,
                        FloorID=map.FloorID,
                        ThermostatType= (int)otherDevType
                    }.Build());

                    strLog += string.Format("{0}-{1}-{2}-{3} ", map.UnitID, map.ChlID, map.ThermostatID, map.FloorID);
                }

                LogHit(string.Format("{0}-{1}发送外接设备映射信息，命令类型:{2}，外接设备类型:{3},通道:{4}", (Common.DevType.type)btDevType, sDevID, action,otherDevType, strLog));
            }
            
            
            pkt.Proto = protocObj.Build();

            SendCmd(pkt);
        }
        private void OnRespSendTempMap(List<byte> data)
        {
            BTSCS.PacketProtoResp pkt = new BTSCS.PacketProtoResp( 0, null );
            pkt.ParseProto = BTSCS.ProtocSetTempMapResp.ParseFrom;
            if( pkt.Decode( data.ToArray() ) < 0 )
            {
                LogErr(string.Format("发送温箱映射信息解包失败"));
                return;
            }

            var resp= (BTSCS.ProtocSetTempMapResp)pkt.Proto;

            // The action is read back from the reply and decides whether a queued command is
            // advanced or a fresh map is requested.
            Common.TempBoxMap.Action action= (Common.TempBoxMap.Action)resp.Type;
            LogDebug(string.Format("发送设置温箱映射信息回应，{0}-{1}，result:{2},type:{3},devType:{4}", (Common.DevType.type)pkt.DevType, pkt.DevID, pkt.Result, action,(Common.OtherDev.type)resp.OtherDevType));

            CmdToSvr cmd = null;

            // For setMap, SendNextCmd is given both the set and get command types to match the
            // queued command; it may return null. For other actions the current map is requested
            // directly and cmd stays null.
            if (action == Common.TempBoxMap.Action.setMap)
            {
                var list = new List<CmdToSvr.CmdType> { CmdToSvr.CmdType.recvSetTempMap, CmdToSvr.CmdType.recvgetTempMap };
                cmd = SendNextCmd((Common.DevType.type)pkt.DevType, pkt.DevID, list, pkt.Result);
            }
            else
            {
                SendGetTempMap( pkt.DevType, pkt.DevID );
            }

            //出错了 提示用户
            if (!ResultSuccess(pkt.Result))
            {
                // The reply's OtherDevType picks the failure event: 0 temperature box, 1 water, 2
                // pressure, 3 height gauge; any other value raises no failure event.
                if(resp.OtherDevType==0)
                {
                    SendMsgToParent(cmd, pkt, NetEvent.type.failedSendTempMap, pkt.Result, GetStartChl(cmd));
                }
                else if (resp.OtherDevType == 1)
                {
                    SendMsgToParent(cmd, pkt, NetEvent.type.failedSendWaterMap, pkt.Result, GetStartChl(cmd));
                }
                else if (resp.OtherDevType == 2)
                {
                    SendMsgToParent(cmd, pkt, NetEvent.type.failedSendPressureMap, pkt.Result, GetStartChl(cmd));
                }
                else if (resp.OtherDevType == 3)
                {
                    SendMsgToParent(cmd, pkt, NetEvent.type.failedSendHeightGaugeMap, pkt.Result, GetStartChl(cmd));
                }
            }

            // The result event is sent in every case, after any failure event, with the decoded
            // reply attached.
            SendMsgToParent(cmd, pkt,NetEvent.type.SetTempBoxResult, (uint)pkt.Result, resp);
        }

        private void SendGetTempMap(byte btDevType, ushort sDevID)
        {
            // Devices whose type value is below BTS80 are skipped without logging.
            if (btDevType < (byte)Common.DevType.type.BTS80)
            {
                return;
            }
            BTSCS.PacketProto pkt = new BTSCS.PacketProto((ushort)BTSCS.CmdNum.recvGET_TEMP_MAP, BTSCS.ProtocGetTempMap.DefaultInstance);
            var protocObj = ((BTSCS.ProtocGetTempMap)pkt.Proto).ToBuilder();

            protocObj.DevType = btDevType;
            protocObj.DevID = sDevID;

            LogDebug(string.Format("{0}-{1}发送获取温箱映射", (Common.DevType.type)btDevType,sDevID));

            pkt.Proto = protocObj.Build();

            SendCmd(pkt);
        }
        private void OnRespGetTempMap(List<byte> data)
        {
            BTSCS.PacketProtoResp pkt = new BTSCS.PacketProtoResp( 0, null );
            pkt.ParseProto = BTSCS.ProtocGetTempMapResp.ParseFrom;
            if( pkt.Decode( data.ToArray() ) < 0 )
            {
                LogErr(string.Format("获取温箱映射信息解包失败"));
                return;
            }

            var resp = (BTSCS.ProtocGetTempMapResp)pkt.Proto;

            LogDebug(string.Format("获取温箱映射信息回应，{0}-{1}，result:{2}", (Common.DevType.type)pkt.DevType, pkt.DevID, pkt.Result));

            var dev = LookForDev((Common.DevType.type)pkt.DevType, pkt.DevID);
            if (dev == null)
            {
                return;
            }
            // Whether the device already had mappings is recorded before replacing them, so
            // clearing every mapping still raises an update below.
            bool bHasMap = dev.TempMap.DicMap.Count > 0;
            // The temperature map is rebuilt from scratch, so entries missing from the reply are
            // dropped.
            dev.TempMap = new Common.TempBoxMap();
            foreach (var map in resp.ChlMapsList)
            {
                Common.TempBoxMapItem item = new Common.TempBoxMapItem();
                item.DevType = (Common.DevType.type)pkt.DevType;
                item.ThermostatID = map.ThermostatID;
                item.FloorID = map.FloorID;
                item.UnitID = map.UnitID;
                item.ChlID = map.ChlID;
                item.OtherDevType = Common.OtherDev.type.none;
                dev.TempMap.AddMap(item);
            }

            // Other-device mappings are cleared and rebuilt as one list per ThermostatType; for
            // example, entries with types 1, 1 and 2 give two keys holding two entries and one
            // entry.
            dev.DicOtherDevMap.Clear();
            var newTableList = from table in resp.OtherMapsList
                     group table by table.ThermostatType into newTable
                     select newTable;
            foreach (IGrouping<int, BTSCS.OtherDevMap> newTable in newTableList)//分组拿出来查询 
            {
                dev.DicOtherDevMap[(Common.OtherDev.type)newTable.Key] = new List<Common.TempBoxMapItem>();
                foreach (var map in newTable)
                {
                    Common.TempBoxMapItem item = new Common.TempBoxMapItem();
                    item.DevType = (Common.DevType.type)pkt.DevType;
                    item.ThermostatID = map.ThermostatID;
                    item.FloorID = map.FloorID;
                    item.UnitID = map.UnitID;
                    item.ChlID = map.ChlID;
                    item.OtherDevType = (Common.OtherDev.type)newTable.Key;
                    dev.DicOtherDevMap[(Common.OtherDev.type)newTable.Key].Add(item);
                }
            } 
            

            // The parent is notified if the device had temperature mappings before or has them
            // now; a device with none before and none after stays silent, even if its other-device
            // mappings changed.
            if (bHasMap || dev.TempMap.DicMap.Count>0)
            {
                SendMsgToParent(null, pkt, NetEvent.type.updateTempBoxMap);
            }
        }

        #endregion
    }
}
