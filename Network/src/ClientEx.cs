/// 连接扩展，处理版本特定的命令
using System.Collections.Generic;
using Google.ProtocolBuffers;
using System.Linq;
using System;
using Common;
using BTSCS;

namespace Network
{
    public partial class Client : OnLineEx, IClient
    {
        /// <summary>
        /// Dispatches one received reply by its command code. Every handler shown here decodes a
        /// copy (ToArray) of the whole buffer, so the reply being handled must sit at the front of
        /// listRecBuf. Whatever the handler does, the front packet is then cut off using the length
        /// in its own header. If that fails, the buffer is wiped. Codes with no case go to
        /// OnRespPlus.
        /// </summary>
        protected override void OnRespEx(ushort sCmd, List<byte> listRecBuf)
        {
            try
            {
                switch(sCmd)
                {
                    // The heartbeat reply is only decoded to check that it is well formed; nothing
                    // is stored from it.
                    case 0x8012: //心跳
                        OnRespSendHeartBeat(listRecBuf);
                        break;
                    case 0x800c: //设备状态回应
                        OnUpdateDevStatus(listRecBuf);
                        break;
                    case 0x805e: //获取下位机列表回应
                        OnRespGetDevList(listRecBuf);
                        break;
                    case 0x8062: //获取数据映射回应
                        OnReapGetChlMap(listRecBuf);
                        break;
                    case 0x8002: //获取分机设备ID回应
                        OnRespGetSubDevID(listRecBuf);
                        break;
                    case 0x8071: //分机获取通道信息回应
                        OnRespGetChlInfo(listRecBuf);
                        break;
                    case 0x805f: //获取辅助通道信息
                        OnRespGetAuxChlInfo(listRecBuf);
                        break;
                    case 0x0081: //发送获取上位机版本号回应
                        OnGetSvrVersion(listRecBuf);
                        break;
                    case 0x8067: //获取虚拟设备列表回应
                        OnRespGetVirDevList(listRecBuf);
                        break;
                    case 0x8065: //获取组合映射
                        OnRespGetCombMap(listRecBuf);
                        break;
                    case 0x8064: //设置组合映射
                        OnRespSetCombMap(listRecBuf);
                        break;
                    case 0x8066: //重置组合映射
                        OnRespDelCombMap(listRecBuf);
                        break;
                    case 0x8004: //选中设备回应
                        OnRespSelectDev(listRecBuf);
                        break;
                    case 0x8075: //选中虚拟设备回应
                        OnRespSelectVirDev(listRecBuf);
                        break;
                    case 0x80d0: //清除选中设备回应
                        OnRespDelSelectDev(listRecBuf);
                        break;
                    // The real-time data codes map one to one onto handlers for separate data
                    // layouts, so a new layout needs both a case here and its own decoder.
                    case 0x806e://实时数据
                        OnRespRtData70(listRecBuf);
                        break;
                    case 0x80a1://实时数据
                        OnRespRtData70Ex(listRecBuf);
                        break;
                    case 0x8083://实时数据
                        OnRespRtData76(listRecBuf);
                        break;
                    case 0x80a2://实时数据
                        OnRespRtData76Ex(listRecBuf);
                        break;
                    case 0x80a5://实时数据
                        OnRespRtData79(listRecBuf);
                        break;
                    case 0x80be://实时数据
                        OnRespRtData80(listRecBuf);
                        break;
                    case 0x80d4://实时数据
                        OnRespRtData82(listRecBuf);
                        break;
                    case 0x80c5:
                        OnBonStatus81(listRecBuf);
                        break;
                    case 0x80ca:
                        OnPlcStatus(listRecBuf);
                        break;
                    case 0x80cb:
                        OnRespFormationResult(listRecBuf);
                        break;
                    case 0x807e:
                        OnRespBedOpenClose(listRecBuf);
                        break;
                    case 0x80c8:
                        OnRespBedCtrl(listRecBuf);
                        break;
                    case 0x009e:  //you状态数据
                        OnBonStatus78(listRecBuf);
                        break;
                    case 0x8059:  //获取通道视图
                        OnRespGetChlView(listRecBuf);
                        break;
                    case 0x806a:  //设置数据库映射
                        OnRespSetMapDb(listRecBuf);
                        break;
                    case 0x80dd:  //设置数据库映射
                        OnRespSetMapDbEx(listRecBuf);
                        break;
                    case 0x800a:  //停止回应
                        OnRespStop(listRecBuf);
                        break;
                    case 0x800d:  //接续回应
                        OnRespContinue(listRecBuf);
                        break;
                    case 0x8055:  //条码回应
                        OnRespSendBarcode(listRecBuf);
                        break;
                    case 0x80d6:  //条码回应
                        OnRespSendBarcode760(listRecBuf);
                        break;
                    case 0x8076:  //发送地图回应
                        OnRespSendMap(listRecBuf);
                        break;
                    case 0x8005:  //发送Aux
                        OnRespSendAux(listRecBuf);
                        break;
                    case 0x8084:  //发送工步
                        OnRespSendStep76(listRecBuf);
                        break;
                    case 0x80a0 :
                        OnRespSendStep78(listRecBuf);
                        break;
                    case 0x80a4 :
                        OnRespSendStep79(listRecBuf);
                        break;
                    case 0x80ab :
                        OnRespSendStep80(listRecBuf);
                        break;
                    case 0x80c4 :
                        OnRespSendStep81(listRecBuf);
                        break;
                    case 0x80d1 ://上位机下发80协议的工步
                        OnRespSendStep82(listRecBuf);
                        break;
                    case 0x806f ://开始回应
                        OnRespStart70(listRecBuf);
                        break;
                    case 0x80bd://开始回应
                        OnRespStart80(listRecBuf);
                        break;
                    case 0x8079:  //测试ID回应
                        OnRespStartTestID(listRecBuf);
                        break;
                    case 0x80c1:  //发送主机配置文件回应
                        OnRespSendGarvimexFile(listRecBuf);
                        break;
                    case 0x80d7:
                        OnRespSendGlobalPrt(listRecBuf);
                        break;
                    case 0x80ad:  //发送模拟配置文件回应
                        OnRespSendSimFile(listRecBuf);
                        break;
                    case 0x80e3:
                        OnRespStartConfirm(listRecBuf);
                        break;
                    case 0x806b:  //删除数据库映射
                        OnRespDelMapDb(listRecBuf);
                        break;
                    case 0x8070:  //跳转
                        OnRespJump(listRecBuf);
                        break;
                    case 0x80ec:  //跳转
                        OnRespJump83(listRecBuf);
                        break;
                    case 0x8097:  //清除通道状态
                        OnRespResetChlStatus(listRecBuf);
                        break;
                    case 0x80b7:  //清除步次
                        OnRespResetStep(listRecBuf);
                        break;
                    case 0x80ed:  //清除步次
                        OnRespResetStep83(listRecBuf);
                        break;
                    case 0x80b3:  //特殊接续测试
                        OnRespSpecialContinue(listRecBuf);
                        break;
                    case 0x80b0:  //发送cop映射
                        OnRespSendCopyMoveMap(listRecBuf);
                        break;
                    case 0x80b1:  //发送del映射
                        OnRespSendDelMoveMap(listRecBuf);
                        break;
                    case 0x80b2:  //发送move映射
                        OnRespSendMoveMap(listRecBuf);
                        break;
                    case 0x8074:
                        OnRespGetPopedom(listRecBuf);
                        break;
                    case 0x8073:
                        OnRespSetPopedom(listRecBuf);
                        break;
                    case 0x80b4:
                        OnRespGetVersionInfo(listRecBuf);
                        break;
                    case 0x80c2:
                        OnRespGetGarvimexSnEx(listRecBuf);
                        break;
                    case 0x80c3:
                        OnRespGetZaldemexSn(listRecBuf);
                        break;
                    case 0x800f:  //删除离线设备
                        OnRespDelOfflineDev(listRecBuf);
                        break;
                    case 0x8091:  //重启主机回应
                        OnRespRestartGarvimex(listRecBuf);
                        break;
                    case 0x8053:  //获取主机IP回应
                        OnRespGetGarvimexIP(listRecBuf);
                        break;
                    case 0x8010:  //获取主机SN
                        OnRespGetGarvimexSn(listRecBuf);
                        break;
                    case 0x8054:  //获取主机版本
                        OnRespGetGarvimexVer(listRecBuf);
                        break;
                    case 0x8085:  //获取协议版本
                        OnRespGetZaldemexVer(listRecBuf);
                        break;
                    case 0x80e8:  //获取协议版本
                        OnRespGetZaldemexVerEx(listRecBuf);
                        break;
                    case 0x8052:  //设置设备ID回应
                        OnRespSetDevID(listRecBuf);
                        break;
                    case 0x8077:  //获取告警阈值
                        OnRespGetAlarm(listRecBuf);
                        break;
                    case 0x8078:  //设置告警阈值
                        OnRespSetAlarm(listRecBuf);
                        break;
                    case 0x8087:  //发送通道并联
                        OnRespSendParal(listRecBuf);
                        break;
                    case 0x8086:  //发送通道并联映射到数据库
                        OnRespSetParalDB(listRecBuf);
                        break;
                    case 0x8089:  //获取通道并联映射
                        OnRespGetParal(listRecBuf);
                        break;
                    case 0x8088:
                        OnRespDelParalDB(listRecBuf);
                        break;
                    case 0x804e:  //发送主机升级文件回应
                        OnRespSendUpdateGarvimex(listRecBuf);
                        break;
                    case 0x8096:  //发送下位机升级文件回应
                        OnRespSendUpdateZaldemex(listRecBuf);
                        break;
                    case 0x80c0:  //获取下位机升级进度回应
                        OnRespUpdateZaldemexProgress(listRecBuf);
                        break;
                    case 0x009b:
                        OnDiskAlarm(listRecBuf);
                        break;
                    case 0x80d2://预留数据设置
                        OnRespReservePause(listRecBuf);
                        break;
                    case 0x80d3:
                        OnRespGetReservePause(listRecBuf);
                        break;
                    case 0x80e1:
                        OnRespGetDevInfo(listRecBuf);
                        break;
                    case 0x80e0:
                        OnRespSetDevInfo(listRecBuf);
                        break;
                    case 0x80e2:
                        OnRespFlushDf(listRecBuf);
                        break;
                    case 0x804a://76指示灯
                        OnRespLight76(listRecBuf);
                        break;
                    case 0x80c7://82指示灯
                        OnRespLight82(listRecBuf);
                        break;
                    case 0x80d9://82临时工步
                        OnRespSendTempMap(listRecBuf);
                        break;
                    case 0x80da://82获取临时工步
                        OnRespGetTempMap(listRecBuf);
                        break;
                    case 0x80e4://获取彩屏地图
                        OnRespGetWholeMap(listRecBuf);
                        break;
                    case 0x80e5://设置TFTP
                        OnRespSetTftp(listRecBuf);
                        break;
                    case 0x80e6://设置矩阵板
                        OnRespSetGARRAVEX(listRecBuf);
                        break;
                    case 0x80dc://82通道控制
                        OnRespChlCtrl(listRecBuf);
                        break;
                    case 0x80f0://修改工步总数
                        OnRespSetStepGlobal(listRecBuf);
                        break;
                    case 0x80e7://标定
                        OnRespMilaviaMsg(listRecBuf);
                        break;
                    case 0x8220://PLU标定
                        OnRespCaliPlus(listRecBuf);
                        break;
                    case 0x80e9:
                        OnRespSendGARRAVEX(listRecBuf);
                        break;
                    case 0x80bc://下位机时间
                        OnRespSetRtc(listRecBuf);
                        break;
                    case 0x80ea:
                        OnRespGetLastRecDfTime(listRecBuf);
                        break;
                    case 0x80ef://发送开放接口控制100开放接口
                        OnRespSendOtherDevCtrl(listRecBuf);
                        break;
                    case 0x80eb://83扩展协议
                        OnRespStart83(listRecBuf);
                        break;
                    case 0x80ee://83扩展协议
                        OnRespHisContinue(listRecBuf);
                        break;
                    case 0x80c6:
                        OnRespSetRemark(listRecBuf);
                        break;
                    // These codes are accepted but not parsed; they fall through to the trimming
                    // after the switch, so their packets are dropped from the buffer instead of
                    // reaching OnRespPlus.
                    case 0x007b:
                    case 0x007c:
                    case 0x007f:
                    case 0x0080:  //未知
                    case 0x009c:
                    case 0x009d:
                    case 0x80bf:
                        break;
                    default:
                        // Any code not listed above is handed to OnRespPlus with the same buffer;
                        // the front-packet trimming below still runs once it returns.
                        OnRespPlus(sCmd, listRecBuf);                        
                        break;    
                 }                
            }
            catch(Exception exp)
            {
                // _errPacketCount lives outside this call and this method only resets it when it
                // reaches 100, so the count builds up across failed replies rather than counting
                // consecutive ones; on the hundredth the connection is dropped via Disconnect.
                LogErr(string.Format("解析回应包0x{0:x}异常:{1}", sCmd, exp.ToString()));
                _errPacketCount++;
                if (_errPacketCount >= 100)
                {
                    LogErr(string.Format("本次联机解包失败次数{0},断开自动重连", _errPacketCount));
                    _errPacketCount = 0;
                    Disconnect();
                }

                //清除当前解析的字符串
                ushort sMsgLen = Packet.GetMsgLenFromData(listRecBuf);
                // The length comes from the failing packet's own header; when it fits inside the
                // buffer exactly that packet is removed, leaving any following packets, e.g. 50
                // buffered bytes and a length of 20 leave 30. A length larger than the buffer (say
                // 80 of 50) means the frame cannot be trusted or is cut short, so everything is
                // cleared.
                if (sMsgLen <= listRecBuf.Count)
                {
                    listRecBuf.RemoveRange(0, sMsgLen);
                }
                else 
                {
                    listRecBuf.Clear();
                }
                // Returning here keeps the normal trimming below from removing a second packet
                // after the failed one was already discarded.
                return;
            }
            
            //清除当前解析的字符串
            ushort sLen = Packet.GetMsgLenFromData(listRecBuf);
            // Same trimming rule as the error path: remove one whole packet if its header length
            // fits, otherwise clear, so the next call starts at the following packet.
            if (sLen <= listRecBuf.Count)
            {
                listRecBuf.RemoveRange(0, sLen);
            }
            else
            {
                listRecBuf.Clear();
            }
        }
        
        /// <summary>
        /// Sends nothing until login has completed. The Plus heartbeat is chosen only when the
        /// server version is at least Ver_2048 and AllowPlusHeartBeat is set; if either is false
        /// the fixed-layout PacketHeartBeat is sent.
        /// </summary>
        protected override void SendCmdHeartBeat()
        {
            if (_isLogined)
            {
                if (SvrVersion >= Common.Version.ServerVersion.Ver_2048 && AllowPlusHeartBeat)
                {
                    SendCmdHeartBeatPlus();
                }
                else
                {
                    PacketHeartBeat packetHeartBeat = new PacketHeartBeat();
                    SendCmd(packetHeartBeat);
                }
            }
        }

        #region 数据回应
        /// <summary>
        /// A negative Decode result is the failure signal used by all the decoders in this class;
        /// here it only produces a log line.
        /// </summary>
        private void OnRespSendHeartBeat(List<byte> data)
        {
            PacketHeartBeatResp packetHeartBeatResp = new PacketHeartBeatResp();
            if(packetHeartBeatResp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("心跳回应解包失败"));
                return;
            }
        }
        #endregion

        #region 设备相关接口
        /// <summary>
        /// Public entry that forwards to DeleteSelectDev without adding any checks.
        /// </summary>
        public void SendDelSelectDev()
        {
            DeleteSelectDev();
        }
        
        private void DeleteSelectDev()
        {
            // The packet is created from the protobuf default instance and then rebuilt through a
            // builder. Code 208 is 0xD0, and its reply arrives as 0x80d0, which OnRespEx hands to
            // OnRespDelSelectDev.
            PacketProto packetProto = new PacketProto(208, ProtocDeleteSelectVirtualDevID.DefaultInstance);
            ProtocDeleteSelectVirtualDevID.Builder proto = ((ProtocDeleteSelectVirtualDevID)packetProto.Proto).ToBuilder();

            // Count, type and ID are all set to zero, so the request names no particular device.
            proto.DevCount = 0;
            proto.DevType = 0;
            proto.DevID = 0;

            // Protobuf messages are immutable, so the built message has to be stored back into
            // packetProto or the unmodified default instance would be sent.
            packetProto.Proto = proto.Build();

            LogHit("清除选中设备");                        
            SendCmd(packetProto);
        }

        private void OnRespDelSelectDev(List<byte> data)
        {
            PacketProtoResp packetProtoResp = new PacketProtoResp();
            // The parse delegate must be attached before Decode so that PacketProtoResp can turn
            // the body into a ProtocDeleteSelectVirtualDevIDResp.
            packetProtoResp.ParseProto += new PacketProtoResp.DelegateParse(ProtocDeleteSelectVirtualDevIDResp.ParseFrom);

            if(packetProtoResp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("清除选中设备回应解包失败"));
                return;
            }

            // The result is only logged; no local state changes on either success or failure.
            LogDebug(string.Format("清除选中设备回应,result:{0}", packetProtoResp.Result));
        }

        /// <summary>
        /// Public entry for selecting a device; the choice between the Plus and fixed-layout
        /// packets is made in SelectDev.
        /// </summary>
        public void SendSelectDev(DevType.type devType, ushort sDevID)
        {
            SelectDev(devType, sDevID);
        }
        
        private void SelectDev(DevType.type devType, ushort sDevID)
        {
            // When Allow256Garvimex is set, selection always goes through the Plus path instead of this
            // fixed-layout packet.
            if (Allow256Garvimex)
            {
                SendSelectDevPlus(devType, sDevID);
            }
            else
            {
                PacketSelectDevID packetSelectDevID = new PacketSelectDevID();
                // DevID carries the full ushort, while DeviceID keeps only its low byte through
                // the byte cast, e.g. sDevID 0x0123 gives DeviceID 0x23.
                packetSelectDevID.DevType = (byte)devType;
                packetSelectDevID.DevID = sDevID;
                packetSelectDevID.DeviceID = (byte)sDevID;
                // The fixed-layout selection is sent directly rather than queued with SaveCmd, so
                // no queued command waits for its reply.
                SendCmd(packetSelectDevID);
            }
        }        
        
        /// <summary>
        /// The reply is decoded and logged with its type and byte-sized DeviceID; nothing else
        /// depends on it here.
        /// </summary>
        private void OnRespSelectDev(List<byte> data)
        {
            PacketSelectDevIDResp packetSelectDevIDResp = new PacketSelectDevIDResp();

            if (packetSelectDevIDResp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("选中设备回应解包失败"));
                return;
            }

            LogDebug(string.Format("选中设备{0}-{1}回应", (DevType.type)packetSelectDevIDResp.DevType, packetSelectDevIDResp.DeviceID));                        
        }
        
        /// <summary>
        /// The virtual-device selection reply is only decoded and logged; a decode failure just
        /// returns.
        /// </summary>
        private void OnRespSelectVirDev(List<byte> data)
        {
            PacketSelectVirDevIDResp packetSelectVirDevIDResp = new PacketSelectVirDevIDResp();

            if (packetSelectVirDevIDResp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("选中虚拟设备回应解包失败"));
                return;
            }

            LogDebug(string.Format("选中虚拟设备"));
        }
        #endregion

        /// <summary>
        /// Decodes a disk-space warning pushed from the server, logs both sizes in MB and forwards
        /// them to the parent with no pending command. AlarmSpace is passed before CurrSpace, which
        /// is the reverse of their order in the log text.
        /// </summary>
        private void OnDiskAlarm(List<byte> data)
        {
            PacketDiskAlarm packetDiskAlarm = new PacketDiskAlarm();

            if (packetDiskAlarm.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("磁盘告警解包失败"));
                return;
            }
            LogHit(string.Format("磁盘空间不足，当前空闲磁盘大小{0}M，告警磁盘大小:{1}M", packetDiskAlarm.CurrSpace, packetDiskAlarm.AlarmSpace));

            //通知界面无磁盘空间的消息
            SendMsgToParent(null, packetDiskAlarm, NetEvent.type.DiskAlarm, packetDiskAlarm.AlarmSpace, packetDiskAlarm.CurrSpace);
        }

        #region 查询通道视图
        /// <summary>
        /// 发送获取通道视图命令，保存在缓存
        /// </summary>
        public void SendGetChlView(DevType.type devType, ushort sDevID, object objParent)
        {
            // Plus device types get no queued view request here, so callers receive no GetChlView
            // event for them from this method.
            if (DevType.IsPlus(devType))
            {
                return;
            }
            // The request is queued per device with SaveCmd instead of being sent at once;
            // OnRespGetChlView advances that queue. A non-null objParent makes the reply go to
            // that parent; a null one makes the reply refresh this client's own channel state.
            CmdGetChlView cmd = new CmdGetChlView(this, objParent);
            cmd.Cmd.DevType = (byte)devType;
            cmd.Cmd.DevID = sDevID;
            SaveCmd(devType, sDevID, cmd);
        }

        private void OnRespGetChlView(List<byte> data)
        {
            PacketGetChlViewResp packetGetChlViewResp = new PacketGetChlViewResp();
            if (packetGetChlViewResp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取通道视图回应解包失败"));
                return;
            }
            // After logging, SendNextCmd moves this device's queue on with the GetChlView type and
            // the result. Its return value is treated as the command this reply answers. Only a
            // CmdGetChlView is processed further; anything else is logged as a queue mismatch.
            LogDebug(string.Format("设备{0}-{1}获取通道视图回应:{2}", (DevType.type)packetGetChlViewResp.DevType, packetGetChlViewResp.DevID, packetGetChlViewResp.Result));

            //处理缓存中的命令
            CmdToSvr sendCmd = SendNextCmd((DevType.type)packetGetChlViewResp.DevType, packetGetChlViewResp.DevID, CmdToSvr.CmdType.GetChlView, packetGetChlViewResp.Result);

            //发送消息到父
            if (sendCmd is CmdGetChlView)
            {
                CmdGetChlView sendCmdGetChlView = sendCmd as CmdGetChlView;
                // On a failed result the parent hears of it only if one was given; without a
                // parent the failure is dropped and no channel flags change.
                if (!ResultSuccess(packetGetChlViewResp.Result))
                {
                    if (sendCmdGetChlView.Parent != null)
                    {
                        SendMsgToParent(sendCmd, packetGetChlViewResp, NetEvent.type.failedGetChlView,
                            packetGetChlViewResp.Result, 0, 0);
                    }
                    return;
                }

                // With a parent the raw view array is handed over untouched, and none of the
                // online-flag bookkeeping below happens.
                if (sendCmdGetChlView.Parent != null)
                {
                    SendMsgToParent(sendCmd, packetGetChlViewResp, NetEvent.type.GetChlView,
                        sendCmdGetChlView.Parent, packetGetChlViewResp.ChlView, 0);
                }
                else
                {
                    // The device UID built from type and ID is the key into both _dicChlReal and
                    // _dicMilaviaTool.
                    uint nDevUid = Common.ValueValidate.MakeDevUid(packetGetChlViewResp.DevType, packetGetChlViewResp.DevID);
                    bool bMilaviaToolOnline = false;
                    // Channel flags are only touched when the device is already known in
                    // _dicChlReal. The calibration-tool flag below is written either way, as false
                    // for an unknown device.
                    if (_dicChlReal.ContainsKey(nDevUid))
                    {
                        // Each index of ChlView is used as a real channel ID and its byte as that
                        // slot's ChlType. Any slot of type MILAVIA marks the device's tool as
                        // online.
                        for (int i = 0; i < packetGetChlViewResp.ChlView.Count(); i++)
                        {
                            ChlType.type chlType = (ChlType.type)packetGetChlViewResp.ChlView[i];
                            if (chlType == ChlType.type.EM_CHL_TYPE_MILAVIA)
                            {
                                bMilaviaToolOnline = true;
                            }
                            //辅助通道
                            if (chlType == ChlType.type.EM_CHL_TYPE_AUX)
                            {
                                // An AUX slot only marks a channel whose own type is AUX, and a
                                // working slot only marks a non-AUX channel, so a slot whose type
                                // disagrees with the found channel leaves it alone. Flags are only
                                // ever set true here, never cleared.
                                ChlBase chl = LookForChlByRealChlID(packetGetChlViewResp.DevType,
                                    packetGetChlViewResp.DevID, i);
                                if (chl != null && chl.ChlType == ChlType.type.EM_CHL_TYPE_AUX)
                                {
                                    chl.IsZaldemexOnline = true;
                                }
                            }
                            else if (chlType != ChlType.type.EM_CHL_TYPE_NULL) //工作通道
                            {
                                ChlBase chl = LookForChlByRealChlID(packetGetChlViewResp.DevType,
                                    packetGetChlViewResp.DevID, i);
                                if (chl != null && chl.ChlType != ChlType.type.EM_CHL_TYPE_AUX)
                                {
                                    chl.IsZaldemexOnline = true;
                                }
                            }
                        }
                    }
                    // The flag overwrites any earlier value for this device, and the parent is
                    // then told to refresh its tool status.
                    _dicMilaviaTool[nDevUid] = bMilaviaToolOnline;
                    SendMsgToParent(sendCmd, packetGetChlViewResp, NetEvent.type.UpdateDevMilaviaToolStatus, 0, 0, 0);

                    // Only these three Version values trigger per-unit version requests after a
                    // view update; other versions stop here.
                    if ((int)Version == 0x201 ||
                        (int)Version == 0x1001 ||
                        (int)Version == 0x1002)
                    {
                        //后发送下位机获取版本号
                        for (int i = 0; i < 32; i++)
                        {
                            // Only every eighth slot is checked (0, 8, 16 … 248), giving up to 32
                            // requests numbered i + 1. For example, a 16-slot view with non-zero
                            // slots 0 and 8 requests numbers 1 and 2. The Count test avoids
                            // reading past a shorter view.
                            if (packetGetChlViewResp.ChlView.Count() > i * 8 && packetGetChlViewResp.ChlView[i*8] != 0)
                            {
                                SendGetZaldemexVer((DevType.type)packetGetChlViewResp.DevType,
                                packetGetChlViewResp.DevID, (byte)(i + 1), null);
                            }
                        }
                    }
                }
            }
            else
            {
                // Reached when the dequeued command is not a CmdGetChlView, meaning this reply and
                // the queue have fallen out of step.
                LogErr("消息队列异常");
            }
        }
        #endregion

        #region 删除映射
        /// <summary>
        /// Queues one combined command that holds both the old maps to delete and the new maps to
        /// write for a single device. Its two replies are handled by OnRespDelMapDb and then
        /// OnRespSetMapDb, and both advance the queue under the SetChlMapToDb type.
        /// </summary>
        public void SendSetChlMapDb(DevType.type devType, ushort sDevID,
            List<PacketDelChlMap.ChlMap> listMapOld,
            List<PacketSetChlMapDb.ChlMap> listMapNew)
        {
            CmdSetMapToDb cmd = new CmdSetMapToDb(this);            
            cmd.CmdDelMap.DevType = (byte)devType;
            cmd.CmdDelMap.DevID = sDevID;
            cmd.CmdDelMap.ListChlMap = listMapOld;
            cmd.CmdSetMap.DevType = (byte)devType;
            cmd.CmdSetMap.DevID = sDevID;
            cmd.CmdSetMap.ListChlMap = listMapNew;
            SaveCmd(devType, sDevID, cmd);
        }

        /// <summary>
        /// The delete reply's result is only logged. SendNextCmd receives 0 whatever the server
        /// answered, so a failed delete is neither reported nor stops the following set step.
        /// </summary>
        private void OnRespDelMapDb(List<byte> data)
        {
            PacketDelChlMapResp packetDelChlMapResp = new PacketDelChlMapResp();
            if (packetDelChlMapResp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("删除原有映射回应解包失败"));
                return;
            }
            LogDebug(string.Format("设备{0}-{1}删除原有映射回应回应:{2}", (DevType.type)packetDelChlMapResp.DevType,
                packetDelChlMapResp.DevID, packetDelChlMapResp.Result));

            SendNextCmd((DevType.type)packetDelChlMapResp.DevType, packetDelChlMapResp.DevID,
                CmdToSvr.CmdType.SetChlMapToDb, 0);
        }

        /// <summary>
        /// The set reply ends the combined mapping command. Success and failure each raise their
        /// own event carrying the result, and UpdateDevice then runs in both cases to request a
        /// fresh view.
        /// </summary>
        private void OnRespSetMapDb(List<byte> data)
        {
            PacketSetChlMapDbResp packetSetChlMapDbResp = new PacketSetChlMapDbResp();
            if (packetSetChlMapDbResp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("重置映射回应解包失败"));
                return;
            }
            LogDebug(string.Format("设备{0}-{1}重置映射回应回应:{2}", (DevType.type)packetSetChlMapDbResp.DevType,
                packetSetChlMapDbResp.DevID, packetSetChlMapDbResp.Result));

            CmdToSvr sendCmd = SendNextCmd((DevType.type)packetSetChlMapDbResp.DevType,
                packetSetChlMapDbResp.DevID, CmdToSvr.CmdType.SetChlMapToDb, packetSetChlMapDbResp.Result);

            if (!ResultSuccess(packetSetChlMapDbResp.Result))
            {
                SendMsgToParent(sendCmd, packetSetChlMapDbResp, NetEvent.type.failedSetMapDb,
                                packetSetChlMapDbResp.Result, 0, 0);
            }
            else
            {
                SendMsgToParent(sendCmd, packetSetChlMapDbResp, NetEvent.type.successSetMapDb,
                    packetSetChlMapDbResp.Result, 0, 0);
            }

            //请求视图
            UpdateDevice(packetSetChlMapDbResp.DevType, packetSetChlMapDbResp.DevID);
        }

        /// <summary>
        /// Unlike SendSetChlMapDb, this builds a single protobuf request and sends it at once
        /// without queuing. Code 221 is 0xDD, and its reply comes back as 0x80dd to
        /// OnRespSetMapDbEx.
        /// </summary>
        public void SendSetMapDbEx(DevType.type devType, ushort sDevID,
            List<ProtocSetMapToDBEx.Types.ChlMap> listChlMap)
        {
            PacketProto packetProto = new PacketProto(221, ProtocSetMapToDBEx.DefaultInstance);
            ProtocSetMapToDBEx.Builder proto = ((ProtocSetMapToDBEx)packetProto.Proto).ToBuilder();
            proto.DevType = (int) devType;
            proto.DevID = sDevID;         
            // All entries of listChlMap are appended in order; an empty list still sends a request
            // carrying only the type and ID.
            proto.AddRangeChlMapInfo(listChlMap);
            packetProto.Proto = proto.Build();

            LogHit("发送映射信息到数据库");
            SendCmd(packetProto);
        }

        private void OnRespSetMapDbEx(List<byte> data)
        {
            PacketProtoResp packetProtoResp = new PacketProtoResp();
            // The parse delegate has to be attached before Decode so the body is read as
            // ProtocSetMapToDBExResp.
            packetProtoResp.ParseProto += new PacketProtoResp.DelegateParse(ProtocSetMapToDBExResp.ParseFrom);

            if (packetProtoResp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("重置映射回应解包失败"));
                return;
            }
            LogDebug(string.Format("设备{0}-{1}重置映射回应回应:{2}", (DevType.type)packetProtoResp.DevType,
                packetProtoResp.DevID, packetProtoResp.Result));

            // Only failure raises an event here, with no command attached since nothing was
            // queued; success is silent apart from the device refresh.
            if (!ResultSuccess(packetProtoResp.Result))
            {
                SendMsgToParent(null, packetProtoResp, NetEvent.type.failedSetMapDb,
                                packetProtoResp.Result, 0, 0);
            }
            UpdateDevice(packetProtoResp.DevType, packetProtoResp.DevID);
        }
        #endregion

        #region 停止
        /// <summary>
        /// Channels are first grouped by device. A Plus group is passed whole to SendPlusStop.
        /// Every other group is split by unit, and each unit gets one PacketStop whose ChannelID
        /// value comes from GetStopChl; a value of 0 means nothing in that unit may stop, so no
        /// packet is sent.
        /// </summary>
        public override void SendStop(List<Common.Channel> listChl, bool bAllowStopWhenPause)
        {
            var listSplitDev = SplitByDev(listChl);
            foreach (List<Common.Channel> list in listSplitDev)
            {
                if (DevType.IsPlus(list[0].DevType))
                {
                    SendPlusStop(list, bAllowStopWhenPause);
                    continue;
                }
                var listSplitUnit = SplitByUnit(list);
                foreach (List<Common.Channel> listChlPerDev in listSplitUnit)
                {
                    ulong nChl = GetStopChl(listChlPerDev, bAllowStopWhenPause);
                    if (nChl != 0)
                    {
                        PacketStop packetStop = new PacketStop();
                        packetStop.DevType = (byte)listChlPerDev[0].DevType;
                        packetStop.DevID = listChlPerDev[0].DevID;
                        packetStop.UnitID = listChlPerDev[0].UnitID;
                        packetStop.ChannelID = nChl;

                        // Stop packets are sent directly and not queued, which is why OnRespStop
                        // only touches the queue when a move command is pending.
                        SendCmd(packetStop);
                        LogHit(string.Format("发送停止命令，{0}-{1}-{2}-0x{3:X}",
                            listChlPerDev[0].DevType,
                            listChlPerDev[0].DevID,
                            listChlPerDev[0].UnitID,
                            nChl));
                    }
                }
            }
        }

        /// <summary>
        /// Stops a whole device. Plus devices send only channels that WorkType.AllowStop accepts,
        /// and if none qualify they log and return without sending. Other devices send a single
        /// packet with ChannelID 0.
        /// </summary>
        public void SendStopAll(DevType.type devType, ushort sDevID, bool bAllowStopWhenPause)
        {
            if (DevType.IsPlus(devType))
            {
                var listChls = LookForChls(devType, sDevID);
                //获取可停止的列表
                List<Common.Channel> listChlStop = new List<Common.Channel>();
                foreach (Common.Channel chl in listChls)
                {
                    if (WorkType.AllowStop(chl.WorkTypee, chl.DevType, bAllowStopWhenPause))
                    {
                        listChlStop.Add(chl);
                    }
                }
                if (listChlStop.Count <= 0)
                {
                    LogHit(string.Format("设备{0}-{1}无可停止的通道", devType, sDevID));
                    return;
                }
                SendPlusStop(listChlStop, bAllowStopWhenPause);
                return;
            }


            PacketStop packetStop = new PacketStop();
            packetStop.DevType = (byte)devType;
            packetStop.DevID = sDevID;
            // For this packet bAllowStopWhenPause is carried only by UnitID: 0xfd when stopping
            // paused channels is not allowed, 0 when it is.
            if (!bAllowStopWhenPause)
            {
                packetStop.UnitID = 0xfd;
            }
            else
            {
                packetStop.UnitID = 0;
            }
            packetStop.ChannelID = 0;

            SendCmd(packetStop);
            LogHit(string.Format("发送整柜停止命令，{0}-{1}-{2}",devType, sDevID, packetStop.UnitID));
        }

        /// <summary>
        /// Most stop replies are only logged. The queue is touched only when the device's last
        /// queued command is a CmdMove; the stop is then taken as that move's step, and a failed
        /// result is reported as failedMove.
        /// </summary>
        private void OnRespStop(List<byte> data)
        {
            PacketStopResp packetStopResp = new PacketStopResp();
            if (packetStopResp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("停止测试回应解包失败"));
                return;
            }
            LogDebug(string.Format("停止测试回应，{0}-{1}-{2}-0x{3:X}，result:{4}",
                        (DevType.type)packetStopResp.DevType,
                        packetStopResp.DevID,
                        packetStopResp.UnitID,
                        packetStopResp.ChannelID,
                        packetStopResp.Result));

            CmdToSvr sendCmd = GetLastCmd((DevType.type)packetStopResp.DevType, packetStopResp.DevID);
            if (sendCmd is CmdMove)
            {
                sendCmd = SendNextCmd((DevType.type)packetStopResp.DevType, packetStopResp.DevID,
                                      CmdToSvr.CmdType.Move, 0);
                if (!ResultSuccess(packetStopResp.Result))
                {
                    SendMsgToParent(sendCmd, packetStopResp,
                        NetEvent.type.failedMove, packetStopResp.Result, 0, 0);
                }
            }     
        }
        #endregion

        #region 接续
        /// <summary>
        /// Follows the same grouping as SendStop: Plus groups go whole to SendPlusContinue, others
        /// are split by unit. Each unit's command is queued as a CmdContinue rather than sent at
        /// once.
        /// </summary>
        public void SendContinue(List<Common.Channel> listChl)
        {
            var listSplitDev = SplitByDev(listChl);
            foreach (List<Common.Channel> list in listSplitDev)
            {
                if (DevType.IsPlus(list[0].DevType))
                {
                    SendPlusContinue(list);
                    continue;
                }

                var listSplitUnit = SplitByUnit(list);
                foreach (List<Common.Channel> listChlPerDev in listSplitUnit)
                {
                    // A zero value from GetContinueChl means no channel in this unit can continue,
                    // so nothing is queued or announced for it.
                    ulong nChl = GetContinueChl(listChlPerDev);
                    if (nChl != 0)
                    {
                        CmdContinue cmd = new CmdContinue(this);
                        cmd.Cmd.DevType = (byte)listChlPerDev[0].DevType;
                        cmd.Cmd.DevID = listChlPerDev[0].DevID;
                        cmd.Cmd.UnitID = listChlPerDev[0].UnitID;
                        cmd.Cmd.ChannelID = nChl;
                        SaveCmd(listChlPerDev[0].DevType, listChlPerDev[0].DevID, cmd);

                        LogHit(string.Format("发送接续命令，{0}-{1}-{2}-0x{3:X}",
                                listChlPerDev[0].DevType,
                                listChlPerDev[0].DevID,
                                listChlPerDev[0].UnitID,
                                nChl));

                        //通知当前DEV相关通道状态改变
                        SendMsgToParent(NetEvent.type.Continue, cmd.Cmd.DevType, cmd.Cmd.DevID, 0, listChlPerDev);
                    }
                }
            }
        }
        

        /// <summary>
        /// The result is logged only; the queue moves on with 0, so a failed continue is not
        /// reported to the parent.
        /// </summary>
        private void OnRespContinue(List<byte> data)
        {
            PacketContinueResp packetContinueResp = new PacketContinueResp();
            if (packetContinueResp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("接续测试回应解包失败"));
                return;
            }
            LogDebug(string.Format("接续测试回应，{0}-{1}-{2}-0x{3:X}，result:{4}",
                        (DevType.type)packetContinueResp.DevType,
                        packetContinueResp.DevID,
                        packetContinueResp.UnitID,
                        packetContinueResp.ChannelID,
                        packetContinueResp.Result));

            SendNextCmd((DevType.type)packetContinueResp.DevType,
                        packetContinueResp.DevID, CmdToSvr.CmdType.Continue, 0);       
        }
        #endregion

        #region 跳转
        /// <summary>
        /// Rejects an empty step list up front, since every path below reads listSubStep[0]. Plus
        /// groups get the whole step list. BTS83-and-later groups and older per-unit commands use
        /// only the first step.
        /// </summary>
        public void SendJump(List<Common.Channel> listChl, List<int> listSubStep)
        {
            if (listSubStep.Count <= 0)
            {
                LogErr("跳转工步为空");
                return;
            }
            var listSplitDev = SplitByDev(listChl);
            foreach (List<Common.Channel> list in listSplitDev)
            {
                if (DevType.IsPlus(list[0].DevType))
                {
                    SendPlusJump(list, listSubStep);
                    continue;
                }

                // The test relies on the numeric order of DevType.type: every type valued at or
                // above BTS83 takes SendJump83 with the first step only, skipping the per-unit
                // split.
                if ((int)list[0].DevType >= (int)DevType.type.BTS83) //限定改83机型
                {
                    SendJump83(list, listSubStep[0]);
                    continue;
                }

                var listSplitUnit = SplitByUnit(list);
                foreach (List<Common.Channel> listChlPerDev in listSplitUnit)
                {
                    // A zero value from GetJumpChl means no channel in this unit can jump, so no
                    // CmdJump is queued for it.
                    ulong nChl = GetJumpChl(listChlPerDev);
                    if (nChl != 0)
                    {
                        CmdJump cmd = new CmdJump(this);
                        cmd.Cmd.DevType = (byte)listChlPerDev[0].DevType;
                        cmd.Cmd.DevID = listChlPerDev[0].DevID;
                        cmd.Cmd.UnitID = listChlPerDev[0].UnitID;
                        cmd.Cmd.ChannelID = nChl;
                        // Only the first requested step is used, cast to ushort to fit StepID; the
                        // command then waits in the device queue until the 0x8070 reply advances
                        // it.
                        cmd.Cmd.StepID = (ushort)listSubStep[0];
                        SaveCmd(listChlPerDev[0].DevType, listChlPerDev[0].DevID, cmd);

                        LogHit(string.Format("发送跳转命令，{0}-{1}-{2}-0x{3:X},跳转工步号:{4}",
                                listChlPerDev[0].DevType,
                                listChlPerDev[0].DevID,
                                listChlPerDev[0].UnitID,
                                nChl,
                                listSubStep[0]));
                    }
                }
            }
        }
        #endregion
    }
}
