/*
 * Handles server and calibration-board replies inside the partial Client class and keeps its
 * device and channel tables current. The calibration handlers decode an inner message buffer from
 * the wrapper reply, set milaviaResult on the shared CaliResult, and copy decoded limits, version
 * or connection data onto the box found by device type, ID and board address. Login runs through
 * SendLogin, OnRespSendLogin and OnGetSvrVersion, which requests device lists. Each list reply
 * feeds UpdateDevice, which replaces the device record and asks for channel maps. OnReapGetChlMap
 * then rebuilds one device's channel objects and dictionaries. Changes made here to _listChl
 * happen under _lockListChl.
 */
using System;
using System.Collections.Generic;
using Common;
using Common.Milavia;
using Network;
using NetworkBase;
using static Common.Log;
using SELNEVEX;
using System.Threading;
using BTSCS;
using static Common.Version;
using Newtonsoft.Json;
using System.Linq;

namespace Network
{
    public partial class Client : OnLineEx, IClient
    {
        /// <summary>
        /// Only ret_successful counts as success here, while the charge handler also accepts
        /// EXPeriod. On success the decoded high and low limits go through GetCurrRange and then
        /// ToBaseValue with mA, and are stored with the precision in the DC arrays.
        /// </summary>
        private void OnGetDisChgCurrBaseInfoResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXGetDisChgCurrBaseInfoResp resp = new CaliZALDEMEXGetDisChgCurrBaseInfoResp();
            resp.Decode(respGarvimex.GetZaldemexMsgBuffer());
            // milaviaResult is set before any early return, so the caller sees the board's outcome
            // even when a later step stops the handler.
            respMain.milaviaResult = resp.Result == (int)CaliZALDEMEXPacketResp.Resp.ret_successful;
            if (!respMain.milaviaResult)
            {
                LogErr(string.Format("{0},{1}OnGetDisChgCurrBaseInfoResp返回错误,Resp.Result = ({2})", respMain.DevType, respMain.DevID, resp.Result));
                return;
            }
            // The box is looked up before the message check. A missing MilaviaMessage therefore
            // returns without writing any range values, even when a box exists.
            var box = GetMilaviaBox((Common.DevType.type)respMain.DevType, respMain.DevID, resp.BoardAddr);
            MilaviaMessage caliMessage = GetMilaviaMessage(respMain);
            if (caliMessage == null)
            {
                LogErr(string.Format("GetMilaviaChannel返回null,{0},{1}OnGetDisChgCurrBaseInfoResp返回错误,Resp.Result = ({2})", respMain.DevType, respMain.DevID, resp.Result));
                return;
            }

            // The slot written is chosen by nRangeIndex of the pending message, not by anything
            // read from this reply.
            box.DCRangeHigh[caliMessage.nRangeIndex] = Common.SystemUnit.ToBaseValue(Common.Unit.GetCurrRange(resp.maxLimit), Unit.UnitIndex.mA);
            box.DCRangeLow[caliMessage.nRangeIndex] = Common.SystemUnit.ToBaseValue(Common.Unit.GetCurrRange(resp.minLimit), Unit.UnitIndex.mA);
            box.DCPrecision[caliMessage.nRangeIndex] = resp.precision;
        }

        /// <summary>
        /// Mirrors the discharge handler, but it writes the CC arrays and accepts EXPeriod as well
        /// as ret_successful.
        /// </summary>
        private void OnGetChgCurrBaseInfoResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXGetChgCurrBaseInfoResp resp = new CaliZALDEMEXGetChgCurrBaseInfoResp();
            resp.Decode(respGarvimex.GetZaldemexMsgBuffer());
            // With EXPeriod treated as success, a board that reports it still has its charge
            // limits stored.
            respMain.milaviaResult = resp.Result == (int)CaliZALDEMEXPacketResp.Resp.ret_successful || resp.Result == (int)CaliZALDEMEXPacketResp.Resp.EXPeriod;
            if (!respMain.milaviaResult)
            {
                LogErr(string.Format("{0},{1}OnGetChgCurrBaseInfoResp返回错误,Resp.Result = ({2})", respMain.DevType, respMain.DevID, resp.Result));
                return;
            }
            var box = GetMilaviaBox((Common.DevType.type)respMain.DevType, respMain.DevID, resp.BoardAddr);
            MilaviaMessage caliMessage = GetMilaviaMessage(respMain);
            if (caliMessage == null)
            {
                LogErr(string.Format("GetMilaviaChannel返回null,{0},{1}OnGetChgCurrBaseInfoResp返回错误,Resp.Result = ({2})", respMain.DevType, respMain.DevID, resp.Result));
                return;
            }

            box.CCRangeHigh[caliMessage.nRangeIndex] = Common.SystemUnit.ToBaseValue(Common.Unit.GetCurrRange(resp.maxLimit), Unit.UnitIndex.mA);
            box.CCRangeLow[caliMessage.nRangeIndex] = Common.SystemUnit.ToBaseValue(Common.Unit.GetCurrRange(resp.minLimit), Unit.UnitIndex.mA);
            box.CCPrecision[caliMessage.nRangeIndex] = resp.precision;
        }


        /// <summary>
        /// Records only whether the set succeeded, with ret_successful or EXPeriod counting as
        /// success. Nothing decoded is copied to a box, and a failure is not logged here.
        /// </summary>
        private void OnSetVoltMaxMinLimitResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXSetVoltMaxMinLimitResp resp = new CaliZALDEMEXSetVoltMaxMinLimitResp();
            resp.Decode(respGarvimex.GetZaldemexMsgBuffer());
            respMain.milaviaResult = resp.Result == (int)CaliZALDEMEXPacketResp.Resp.ret_successful || resp.Result == (int)CaliZALDEMEXPacketResp.Resp.EXPeriod;
        }

        /// <summary>
        /// Accepts only ret_successful. Unlike the current handlers, the limits are passed straight
        /// to ToBaseValue with mV, with no GetCurrRange step, and are stored in the CV arrays.
        /// </summary>
        private void OnGetVoltBaseInfoResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXGetVoltBaseInfoResp resp = new CaliZALDEMEXGetVoltBaseInfoResp();
            resp.Decode(respGarvimex.GetZaldemexMsgBuffer());
            respMain.milaviaResult = resp.Result == (int)CaliZALDEMEXPacketResp.Resp.ret_successful;
            if (!respMain.milaviaResult)
            {
                LogErr(string.Format("{0},{1}OnGetVoltBaseInfoResp返回错误,Resp.Result = ({2})", respMain.DevType, respMain.DevID, resp.Result));
                return;
            }
            var box = GetMilaviaBox((Common.DevType.type)respMain.DevType, respMain.DevID, resp.BoardAddr);
            MilaviaMessage caliMessage = GetMilaviaMessage(respMain);
            if (caliMessage == null)
            {
                LogErr(string.Format("GetMilaviaChannel返回null,{0},{1}OnGetVoltBaseInfoResp返回错误,Resp.Result = ({2})", respMain.DevType, respMain.DevID, resp.Result));
                return;
            }

            box.CVRangeHigh[caliMessage.nRangeIndex] = Common.SystemUnit.ToBaseValue(resp.maxLimit, Unit.UnitIndex.mV);
            box.CVRangeLow[caliMessage.nRangeIndex] = Common.SystemUnit.ToBaseValue(resp.minLimit, Unit.UnitIndex.mV);
            box.CVPrecision[caliMessage.nRangeIndex] = resp.precision;
        }

        /// <summary>
        /// Copies board identity and capability fields onto the box, asks for a channel entry for
        /// each logical channel, and then puts a type letter and hex digits from the raw buffer in
        /// front of strVerStr.
        /// </summary>
        private void OnGetBaseInfoResp(CaliPacketGARVIMEXMsgTransmitResp respGarvimex, CaliResult respMain)
        {
            CaliZALDEMEXGetBaseInfoResp resp = new CaliZALDEMEXGetBaseInfoResp();
            resp.Decode(respGarvimex.GetZaldemexMsgBuffer());
            respMain.milaviaResult = resp.Result == (int)CaliZALDEMEXPacketResp.Resp.ret_successful;
            if (!respMain.milaviaResult)
            {
                LogErr(string.Format("{0},{1}OnGetBaseInfoResp返回错误,Resp.Result = ({2})", respMain.DevType, respMain.DevID, resp.Result));
                return;
            }
            var box = GetMilaviaBox((Common.DevType.type)respMain.DevType, respMain.DevID, resp.BoardAddr);
            box.BoardType = resp.BoardType;
            box.BoardNo = resp.BoardNo;
            box.LogicChannelNum = resp.LogicChannelNum;
            // The same channel count is written to both LogicChannelNum and btLogicChlNum.
            box.btLogicChlNum = resp.LogicChannelNum;
            // Runs for indexes 0 to LogicChannelNum - 1. The return value is discarded, so the
            // loop relies only on what GetMilaviaChannel does to the box.
            for (int i = 0; i < box.LogicChannelNum; i++)
            {
                GetMilaviaChannel(box, (byte)i);
            }
            // Reads the first four bytes of SoftWareVer as a UInt32 in the machine's byte order.
            // BitConverter throws ArgumentException if the array holds fewer than four bytes.
            box.SoftVer = BitConverter.ToUInt32(resp.SoftWareVer, 0);
            box.MaxSampleRate = resp.MaxSampleRate;
            box.SupportStepType = resp.SupportStepType;
            box.BoardGUID = resp.BoardGUID;
            box.VoltRangeNum = resp.VoltRangeNum;
            box.CurrRangeNum = resp.CurrRangeNum;

            // The prefix is "M" for BoxType.M and "A" for every other box type. After it come raw
            // bytes 11 down to 8 as two hex digits each. For example, bytes 8 to 11 of 01 02 03 04
            // on an M box give "M04030201".
            string strTemp = "";
            byte[] Buffer = respGarvimex.GetZaldemexMsgBuffer();
            if (box.boxType == MilaviaEnum.BoxType.M)
                strTemp += "M";
            else
                strTemp += "A";
            // The loop counts down, so the bytes come out in reverse order. The buffer must hold
            // at least 12 bytes.
            for (int i = 11; i >= 8; i--)
            {
                strTemp += string.Format("{0:X2}", Buffer[i]);
            }

            // Joins the new prefix to whatever strVerStr already holds, which is the string
            // OnConnectResp built if it ran earlier.
            box.strVerStr = strTemp + "_" + box.strVerStr;
            // A missing message does not block the box update here. It only means no message gets
            // the box attached.
            MilaviaMessage caliMessage = GetMilaviaMessage(respMain);
            if (caliMessage != null)
            {
                caliMessage.box = box;
            }
        }

        /// <summary>
        /// Records the board's connection details and builds strVerStr from raw buffer bytes. This
        /// handler checks no result code and leaves milaviaResult unchanged, so the fields are
        /// written whatever the reply's status.
        /// </summary>
        private void OnConnectResp(CaliPacketGARVIMEXMsgTransmitResp resp, CaliResult respMain)
        {
            CaliZALDEMEXConnectResp resp1 = new CaliZALDEMEXConnectResp();
            resp1.Decode(resp.GetZaldemexMsgBuffer());
            var box = GetMilaviaBox((Common.DevType.type)respMain.DevType, respMain.DevID, resp1.BoardAddr);
            box.protocolVer = resp1.protocolVer;
            box.clientType  = resp1.ClientType;
            box.caliDateTime = resp1.CaliDateTime;
            // Enum casts do not validate. A value with no named member is stored as the raw
            // number.
            box.ADtype = (MilaviaEnum.eADtype)resp1.ADtype;
            box.DAtype = (MilaviaEnum.eDAtype)resp1.DAtype;
            box.RangeType = (MilaviaEnum.eToolRangeType)resp1.RangeType;
            box.SampleType = (MilaviaEnum.eSampleType)resp1.SampleType;
            box.VolDischarge = (MilaviaEnum.eIsAupportVolDischarge)resp1.VolDischarge;

            // Bytes 7 to 9 and 10 to 12 are each written as at least two decimal digits with "_"
            // between the groups. For example, bytes 1,2,3,4,5,6 give "010203_040506". A byte
            // above 99 gives three digits.
            string strTemp = "";
            byte[] Buffer = resp.GetZaldemexMsgBuffer();
            for (int i = 7; i < 10; i++)
            {
                strTemp += string.Format("{0:D2}", Buffer[i]);
            }
            strTemp += "_";
            for (int i = 10; i < 13; i++)
            {
                strTemp += string.Format("{0:D2}", Buffer[i]);
            }
            // Only M boxes get a third group, made of "_" and bytes 13 to 17, with each byte
            // turned into the char of the same code.
            if (box.boxType == MilaviaEnum.BoxType.M)
            {
                strTemp += "_";
                for (int i = 13; i < 18; i++)
                {
                    strTemp += string.Format("{0}", Convert.ToChar(Buffer[i]));
                }
            }
            // Replaces any earlier strVerStr completely, and OnGetBaseInfoResp later adds its
            // prefix in front of this string.
            box.strVerStr = strTemp;
            MilaviaMessage caliMessage = GetMilaviaMessage(respMain);
            if (caliMessage != null)
            {
                caliMessage.box = box;
            }
        }

        /// <summary>
        /// 连接登录
        /// </summary>
        private void SendLogin()
        {
            // The logged-in flag is cleared here. In this class it becomes true again only in
            // OnGetSvrVersion, once a new enough server version is seen.
            _isLogined = false;
            CmdLogin cmd = new CmdLogin(this);
            cmd.Cmd.ClientType = (byte)ClientType;
            cmd.Cmd.Version = (ushort)Version;
            LogHit("Client 发送登录命令");
            SaveCmd(DevType.type.BDM, 0, cmd);// 这条保存在此处，是为了冲掉服务器重启前的命令
        }

        /// <summary>
        /// The log line shows ClientType or ClientSpecialType, depending on IsDevTypeType. If
        /// decoding fails, the handler returns before the status reset and before SendNextCmd, so
        /// the queued login is not settled.
        /// </summary>
        private void OnRespSendLogin(List<byte> data)
        {
            if (IsDevTypeType)
            {
                LogHit(string.Format("登录回应,连接类型：{0},客户端版本:{1}", ClientType, Version));
            }
            else
            {
                LogHit(string.Format("登录回应,连接类型：{0},客户端版本:{1}", ClientSpecialType, Version));
            }
            PacketConnectResp resp = new PacketConnectResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("登录回应解包失败"));
                return;
            }
            // The four server health fields are reset to 0 on every login reply that decodes.
            _svrDiskStatus = 0;
            _svrMemoryStatus = 0;
            _svrThreadStatus = 0;
            _svrMysqlStatus = 0;

            SendMsgToParent(null, resp, NetEvent.type.svrOnline);

            // The login command waits in the queue under BDM/0, where SendLogin saved it; the reply's
            // header does not name that key, so the login is settled under it.
            SendNextCmd(DevType.type.BDM, 0, CmdToSvr.CmdType.Login, 0);
        }
        /// <summary>
        /// 获取服务器版本
        /// </summary>
        /// <param name="data"></param>
        private void OnGetSvrVersion(List<byte> data)
        {
            // Stores the server version, then decides whether to continue the login sequence by
            // requesting device lists.
            PacketGetSvrVer resp = new PacketGetSvrVer();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取服务器版本解包失败"));
                return;
            }
            SvrVersion = (ServerVersion)resp.Version;
            // The server version bytes are turned into a string, and trailing NUL characters are
            // trimmed.
            SvrVerStr = StrChg.ByteToStr(resp.SvrVer, true).TrimEnd('\0');
            LogHit(string.Format("获取服务器版本:{0}  {1}", SvrVerStr, SvrVersion));

            // The code continues only when Version is not OldClient, not 0xF000, and below 0xF003.
            // Otherwise no event is sent, no list is requested, and _isLogined stays false.
            if (Version != ClientVersion.OldClient
                && (int)Version != 0xF000
                && (int)Version < 0xF003)
            {
                SendMsgToParent(null, resp, NetEvent.type.GetSvrVersion, SvrIP, SvrVersion, SvrVerStr);

                // Servers below Sv_1888 are only logged. _isLogined stays false and no device
                // lists are requested.
                if (SvrVersion >= ServerVersion.Sv_1888)
                {
                    _isLogined = true;
                    // AllowUndefinedDev selects the single Plus request, which covers every device
                    // type. Otherwise four separate list requests are sent, one for each named
                    // type.
                    if (AllowUndefinedDev)
                    {
                        //用加强版命令获取
                        SendGetDevListPlus();
                    }
                    else
                    {
                        SendGetDevList((byte)DevType.type.BTSServer);

                        SendGetDevList((byte)DevType.type.DigTeperMachine);
                        SendGetDevList((byte)DevType.type.DigSignalMachine);
                        SendGetDevList((byte)DevType.type.BMDSServer);
                    }
                }
                else
                {
                    LogErr(string.Format("不支持的服务器版本:{0}", SvrVerStr));
                }
            }

        }


        #region 设备状态
        /// <summary>
        /// 获取设备状态回应
        /// </summary>
        /// <param name="data"></param>
        private void OnUpdateDevStatus(List<byte> data)
        {
            PacketUpdateDevStatusResp resp = new PacketUpdateDevStatusResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("更新设备状态回应解包失败"));
                return;
            }
            // Rebuilds the device record through the same UpdateDevice path used by list replies,
            // then passes the raw status to the parent.
            UpdateDevice(resp.DevType, resp.DevID, resp.Version, resp.Status, false);
            SendMsgToParent(null, resp, NetEvent.type.OnUpDevStatus, resp.Status, 0, 0);
        }
        #endregion

        #region 设备映射

        private void SendGetDevListPlus()
        {
            // The Plus list request carries an empty default protobuf body.
            SELNEVEX.PacketPlus packetPlus = new SELNEVEX.PacketPlus(BTSCS.PacketPlus.CMD_GET_DEV_LIST, TPacketGetDeviceList.DefaultInstance);
            SendCmd(packetPlus);
        }


        /// <summary>
        /// 获取设备列表回应（客户端调用加强版协议更新子机列表用）
        /// 总共获取所有子机、辅通道
        /// </summary>
        /// <param name="data"></param>
        private void OnRespGetDevListPlus(List<byte> data)
        {
            PacketPlusResp resp = new PacketPlusResp(BTSCS.PacketPlus.RESP_GET_DEV_LIST, null);
            // The parser is attached before Decode so that decoding can fill resp.Proto with the
            // typed list.
            resp.ParseProto += TRespGetDeviceList.ParseFrom;
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取设备列表回应解包失败"));
                return;
            }
            // The cast happens before the result check, but m is only read after the check passes.
            TRespGetDeviceList m = (TRespGetDeviceList)resp.Proto;
            if (!ResultSuccess(resp.ResultEx))
            {
                LogErr(string.Format("获取设备列表回应失败，result:{0}", resp.ResultStr));
                SendMsgToParent(null, resp, NetEvent.type.failedGetDevList, resp.ResultEx);
                return;
            }

            // A key is created for each device type that appears in the reply, even if none of its
            // devices is online. Such a type still gets an OnGetDevList event with an empty list
            // and a virtual-list request.
            Dictionary<byte, List<ushort>> dicDevOnline = new Dictionary<byte, List<ushort>>();
            foreach (var item in m.DevsList)
            {
                if (!dicDevOnline.ContainsKey((byte)item.DevType))
                {
                    dicDevOnline[(byte)item.DevType] = new List<ushort>();
                }
                // UpdateDevice already calls SelectDev for an online device, so the SelectDev
                // below runs a second time for the same device.
                UpdateDevice((byte)item.DevType, (ushort)item.DevID, (ushort)item.Version, (byte)item.OnLineStatus, true);//更新设备状态
                if (item.OnLineStatus == 1)
                {
                    dicDevOnline[(byte)item.DevType].Add((ushort)item.DevID);
                    SelectDev((DevType.type)item.DevType, (ushort)item.DevID);
                }
            }

            foreach (var item in dicDevOnline)
            {
                SendMsgToParent(NetEvent.type.OnGetDevList, item.Key, 0, 0, null, item.Value);//请求在线设备列表
                SendGetVirDevList(item.Key);
            }
            // Each abnormal-device entry is forwarded as its own AbnormalDevStatus event.
            foreach (var item in m.AbnDevsList)//通知异常状态
            {
                SendMsgToParent(null, resp, NetEvent.type.AbnormalDevStatus, item);
            }
        }

        /// <summary>
        /// 获取设备列表
        /// </summary>
        /// <param name="btDevType"></param>
        private void SendGetDevList(byte btDevType)
        {
            PacketGetDevList612 cmd = new PacketGetDevList612();
            cmd.DevType = btDevType;
            SendCmd(cmd);
        }

        /// <summary>
        /// 获取设备列表回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespGetDevList(List<byte> data)
        {
            // Handles one device type per reply. Every listed device goes through UpdateDevice,
            // and the IDs whose Status is 1 are collected as online.
            PacketGetDevList612Resp resp = new PacketGetDevList612Resp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取设备列表回应解包失败"));
                return;
            }
            // The log line and the virtual-list request below happen only for a non-empty list.
            // The OnGetDevList event is sent even when the list is empty.
            if (resp.ListDevInfo.Count > 0)
            {
                LogHit(string.Format("获取设备列表回应,设备类型:{0}", (DevType.type)resp.DevType));
            }

            List<ushort> lstIDOnlie = new List<ushort>();
            foreach (var item in resp.ListDevInfo)
            {
                UpdateDevice(resp.DevType, item.DevID, item.Version, item.Status, true);//更新设备状态
                if (item.Status == 1)
                {
                    lstIDOnlie.Add(item.DevID);
                    SelectDev((DevType.type)resp.DevType, item.DevID);
                }
            }
            //通知主线程  
            SendMsgToParent(null, resp, NetEvent.type.OnGetDevList, resp.ListDevInfo, lstIDOnlie);//请求在线设备列表
            //获取这种设备类型的虚拟设备列表
            if (resp.ListDevInfo.Count > 0)
            {
                SendGetVirDevList(resp.DevType);
            }

        }

        /// <summary>
        /// Builds a fresh Device and swaps it into _listChl. Channel objects of the same type and
        /// ID stay in the list, point to the new Device, and are marked offline if it is offline.
        /// Any old Device record is removed, and isRemoved records this. Follow-up requests then
        /// depend on the device kind.
        /// </summary>
        private void UpdateDevice(byte btDevType, ushort sDevID, ushort sVersion, byte btStatus, bool bGetDevList)
        {
            Device dev = new Device()
            {
                SvrIP = this.SvrIP,
                DevType = (DevType.type)btDevType,
                DevID = sDevID,
                Version = sVersion,
                DevStatus = btStatus
            };
            bool isRemoved = false;
            lock (_lockListChl)
            {
                // ToList copies the matches, so removing from _listChl inside the loop does not
                // disturb the enumeration.
                List<Channel> sublist = _listChl.Where(s => s.DevType == (DevType.type)btDevType && s.DevID == sDevID).ToList();
                foreach (var item in sublist)
                {
                    // This compares exact types, so an object of a type derived from Device is
                    // treated as a channel and kept.
                    if (item.GetType() != typeof(Device))
                    {
                        if (!dev.IsOnline)
                        {
                            item.IsOnline = false;
                            item.IsZaldemexOnline = false;
                        }
                        item.Dev = dev;
                        foreach (var auxChl in item.ListAuxChl)
                        {
                            // Aux channels are marked Zaldemex-offline whether the device is
                            // online or not.
                            auxChl.IsZaldemexOnline = false;
                        }
                        continue;
                    }
                    _listChl.Remove(item);
                    isRemoved = true;//通道被删除，下面再获取
                }
                // The new Device is appended after the old records are removed, so _listChl holds
                // at most one exact Device object for this key from this path.
                _listChl.Add(dev);
            }
            // When Version equals 0x1002, this log, the temperature map request and SendGetDevInfo
            // are all skipped.
            if ((ushort)Version != 0x1002)
            {
                LogHit(string.Format("更新设备状态,设备类型:{0},设备号{1},是否在线{2}", (DevType.type)btDevType, sDevID, dev.IsOnline));
            }
            uint devUid = ValueValidate.MakeDevUid((byte)dev.DevType, dev.DevID);
            // _dicDev is keyed by the packed type and ID, and any earlier entry is overwritten.
            _dicDev[devUid] = dev;
            SendMsgToParent(NetEvent.type.updateDev, btDevType, sDevID, 0, dev.IsOnline, 0, 0);
            if (dev.IsOnline)
            {
                SelectDev((DevType.type)btDevType, sDevID);
            }
            // There are three branches: Plus types, types at or above BTS80, and older types that
            // use the 612 map commands.
            if (DevType.IsPlus(dev.DevType))
            {
                UpdateDevicePlus(dev, isRemoved);
            }
            else if (dev.DevType >= DevType.type.BTS80)
            {
                // The map is requested unless the device is offline and an older record was just
                // removed. For example, an offline device seen for the first time still gets a
                // request, but an offline device that replaces an existing record does not.
                if (dev.IsOnline || !isRemoved)
                {
                    UpdateDevice83(btDevType, dev.DevID);
                }
            }
            else
            {
                if (dev.IsOnline || !isRemoved)
                {
                    SendGetChlMap(btDevType, sDevID);//重新获取通道信息
                    if (dev.IsOnline)
                    {
                        SendGetSubDevID(btDevType, sDevID);
                    }
                }
                if (dev.IsOnline)
                {
                    if ((ushort)Version != 0x1002)
                    {
                        SendGetTempMap(btDevType, sDevID);
                    }
                    SendGetGarvimexIP(dev.DevType, sDevID, null);
                    // Each online older device gets its own background thread, so these threads do
                    // not keep the process alive on exit.
                    Thread thread = new Thread(RunTheadGetDevInfo);
                    thread.IsBackground = true;
                    // ParameterizedThreadStart passes a single object, so type and ID are packed
                    // into one uint here and unpacked in RunTheadGetDevInfo.
                    thread.Start(ValueValidate.MakeDevUid(btDevType, sDevID));//不同版本统一在此请求序列号
                }
            }
            if ((ushort)Version != 0x1002)
            {
                SendGetDevInfo(dev.DevType, sDevID);
            }
        }

        /// <summary>
        /// Sends the serial number and version queries for one device after a delay. Any exception
        /// is caught and logged, because an unhandled exception on a thread would end the process.
        /// </summary>
        private void RunTheadGetDevInfo(object objDevUid)
        {
            try
            {
                // The delay is a fixed two seconds, and nothing here checks that the map reply has
                // arrived.
                Thread.Sleep(2000);//等待通道映射加载完毕
                byte btDevType = ValueValidate.GetDevTypeFromDevUid((uint)objDevUid);
                ushort sDevID = ValueValidate.GetDevIDFromDevUid((uint)objDevUid);
                SendGetGarvimexSnEx((DevType.type)btDevType, sDevID, 0, 0, 0, null);

                SendGetZaldemexSn((DevType.type)btDevType, sDevID, 0, 0, 0, null);

                // 全版本都要发此命令

                SendGetVersionInfo((DevType.type)btDevType, sDevID, 0, 0, 0, null);
            }
            catch (Exception error)
            {
                LogFile.LogErr(string.Format("RunTheadGetDevInfo {0}", error.ToString()));
            }
        }

        /// <summary>
        /// 补充指定通道类型的设备映射
        /// </summary>
        /// <param name="btDevType"></param>
        /// <param name="sDevID"></param>
        public override void UpdateDevice(byte btDevType, ushort sDevID)
        {
            // Requests the device mapping again without rebuilding the Device record, using the
            // same routing by kind as the private UpdateDevice.
            LogHit(string.Format("重新获取设备映射,设备类型:{0},设备号{1}", (DevType.type)btDevType, sDevID));
            if (DevType.IsPlus(btDevType))
            {
                UpdateDevicePlus(btDevType, sDevID);
                return;
            }
            else if (btDevType >= (byte)DevType.type.BTS80)
            {
                UpdateDevice83(btDevType, sDevID);
                return;
            }
            SendGetChlMap(btDevType, sDevID);
            SendGetSubDevID(btDevType, sDevID);
        }

        /// <summary>
        /// 获取指定通道类型的设备映射
        /// </summary>
        /// <param name="btDevType"></param>
        /// <param name="sDevID"></param>
        private void SendGetChlMap(byte btDevType, ushort sDevID)
        {
            // Plus device types return without sending anything.
            if (DevType.IsPlus(btDevType))
            {
                return; //有加强版命令
            }

            PacketGetMap612 cmd = new PacketGetMap612();
            cmd.DevType = btDevType;
            cmd.DevID = sDevID;
            SendCmd(cmd);
        }

        /// <summary>
        /// 获取指定通道类型的设备映射回应
        /// </summary>
        /// <param name="data"></param>
        private void OnReapGetChlMap(List<byte> data)
        {
            // Builds new main channels from entries whose AuxChlMap is 0 and attaches aux entries
            // to them. Live values are carried over from the previous objects. The device's maps
            // are then cleared and refilled, and follow-up requests are sent for parallel info,
            // any pending move, and the channel view.
            PacketGetMap612Resp resp = new PacketGetMap612Resp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取映射回应解包失败"));
                return;
            }
            Device dev = LookForDev((DevType.type)resp.DevType, resp.DevID);
            if (dev == null)
            {
                LogErr(string.Format("设备{0}-{1}不存在", (DevType.type)resp.DevType, resp.DevID));
                return;
            }
            //更新条码
            var dicBarAndLoc = BarcodeFile.LoadTempBarcode(SvrIP, resp.DevType, resp.DevID);
            Dictionary<uint, ChlLock> dicLock = ChlLock.LoadLockedDic(SvrIP, resp.DevType, resp.DevID);

            // Index counts only main channels, in the order they appear in the reply.
            int channelCount = 0;
            List<Channel> lstPrepareChl = new List<Channel>();
            foreach (var chlMap in resp.ListChlMap)
            {
                if (chlMap.AuxChlMap == 0)
                {
                    Common.Channel chl = new Common.Channel();
                    chl.Dev = dev;
                    chl.SvrIP = SvrIP;
                    chl.DevType = (DevType.type)resp.DevType;
                    chl.DevID = resp.DevID;
                    chl.UnitID = chlMap.SubDevID;
                    chl.ChlID = chlMap.MainChlMap;
                    chl.RealChlID = chlMap.RealChlID;
                    chl.IsOnline = dev.IsOnline;
                    chl.Index = channelCount++;
                    // UnitID and ChlID are packed into one key, which is used for the barcode and
                    // lock lookups.
                    uint chlUid = ValueValidate.MakeUint32(chl.UnitID, (ushort)chl.ChlID);
                    if (dicBarAndLoc.ContainsKey(chlUid))
                    {
                        chl.Barcode = dicBarAndLoc[chlUid].Item1;
                        chl.StartRemark = dicBarAndLoc[chlUid].Item2;
                        chl.BdmsBarcode = dicBarAndLoc[chlUid].Item3;
                    }
                    if (dicLock.ContainsKey(chlUid))
                    {
                        chl.LockInfo = dicLock[chlUid];
                    }
                    // The old object is looked up before ClearDevMap runs below, so its runtime
                    // values are still reachable for copying.
                    Channel prevChl = LookForChl(chl.DevType, chl.DevID, chl.UnitID, chl.ChlID);
                    if (prevChl != null)//通道已存在
                    {
                        chl.ChgCurrRange = prevChl.ChgCurrRange;
                        chl.Cycle = prevChl.Cycle;
                        chl.StepID = prevChl.StepID;
                        chl.StepType = prevChl.StepType;
                        chl.WorkType = prevChl.WorkType;
                        chl.TestTime = prevChl.TestTime;
                        chl.Volt = prevChl.Volt;
                        chl.Curr = prevChl.Curr;
                        chl.IR = prevChl.IR;
                        chl.Temp = prevChl.Temp;
                        chl.CCap = prevChl.CCap;
                        chl.DCap = prevChl.DCap;
                        chl.CEng = prevChl.CEng;
                        chl.DEng = prevChl.DEng;
                        chl.CurrStepRange = prevChl.CurrStepRange;
                        chl.PrtCode = prevChl.PrtCode;
                        chl.TestID = prevChl.TestID;
                        chl.TotalTime = prevChl.TotalTime;
                        chl.SeqID = prevChl.SeqID;
                        chl.CurrSeqID = prevChl.CurrSeqID;
                        chl.IsZaldemexOnline = prevChl.IsZaldemexOnline;
                    }
                    lstPrepareChl.Add(chl);
                }
                else
                {
                    // An aux entry attaches only to a main channel that appears earlier in this
                    // same reply. An aux entry with no such main channel is dropped.
                    List<Common.Channel> lstMounts = lstPrepareChl.Where(table =>
                        (int)table.DevType == resp.DevType
                        && table.DevID == resp.DevID
                        && table.UnitID == chlMap.SubDevID
                        && table.ChlID == chlMap.MainChlMap).ToList();
                    if (lstMounts.Count > 0)
                    {
                        AuxChl chl = new AuxChl();
                        chl.DevType = (DevType.type)resp.DevType;
                        chl.DevID = resp.DevID;
                        chl.UnitID = chlMap.SubDevID;
                        chl.ChlID = chlMap.MainChlMap;
                        chl.AuxID = chlMap.AuxChlMap;
                        chl.RealChlID = chlMap.RealChlID;
                        chl.ChlType = (ChlType.type)chlMap.ChlType;
                        // The lookup always passes undefine and 0, whatever ChlType this entry
                        // has.
                        AuxChl prevChl = LookForAuxChl((DevType.type)resp.DevType, resp.DevID, chlMap.SubDevID, chlMap.MainChlMap,
                              chlMap.AuxChlMap, ChlType.type.undefine, 0);
                        if (prevChl != null)//通道已存在
                        {
                            chl.CycleID = prevChl.CycleID;
                            chl.StepID = prevChl.StepID;
                            chl.StepType = prevChl.StepType;
                            chl.WorkType = prevChl.WorkType;
                            chl.TestTime = prevChl.TestTime;
                            chl.Volt = prevChl.Volt;
                            chl.Temp = prevChl.Temp;
                            chl.IR = prevChl.IR;
                            chl.Curr = prevChl.Curr;
                            chl.DataFlag = prevChl.DataFlag;
                            chl.CCap = prevChl.CCap;
                            chl.DCap = prevChl.DCap;
                            chl.CEng = prevChl.CEng;
                            chl.DEng = prevChl.DEng;
                            chl.IsZaldemexOnline = prevChl.IsZaldemexOnline;
                        }
                        // If duplicate main entries match, the aux channel goes to the first one.
                        lstMounts[0].ListAuxChl.Add(chl);
                        lstMounts[0].DicAuxChl[chl.AuxID] = chl;
                    }
                }
            }
            // The old maps are cleared only after the new channel list is fully built, so failures
            // before this point leave the previous mapping in place.
            ClearDevMap(resp.DevType, resp.DevID);
            uint devUid = ValueValidate.MakeDevUid(resp.DevType, resp.DevID);
            foreach (var chl in lstPrepareChl)
            {
                uint chlKey = ValueValidate.MakeUnitChl(chl.UnitID, (uint)chl.ChlID);
                _dicChls[devUid][chlKey] = chl;
                // Main and aux channels share the RealChlID dictionary, so a later entry with the
                // same RealChlID overwrites an earlier one.
                _dicChlReal[devUid][chl.RealChlID] = chl;
                foreach (var auxChl in chl.ListAuxChl)
                {
                    _dicChlReal[devUid][auxChl.RealChlID] = auxChl;
                }
            }
            lock (_lockListChl)
            {
                _listChl.AddRange(lstPrepareChl);
            }
            _dicChlInDev[devUid].AddRange(lstPrepareChl);
            SendMsgToParent(null, resp, NetEvent.type.updateChlMap, null);
            SendGetParal(resp.DevType, resp.DevID);//获取并联信息

            // If the last queued command for this device is a move, this map reply completes it.
            // The move target is looked up again because the channel objects have just been
            // replaced.
            CmdToSvr cmd = GetLastCmd((DevType.type)resp.DevType, resp.DevID);
            if (cmd != null && cmd is CmdMove)
            {
                if (ResultSuccess(resp.Result))
                {
                    CmdMove cmdMove = (CmdMove)cmd;
                    Channel chl = LookForChl(cmdMove.MoveToChl.DevType, cmdMove.MoveToChl.DevID, cmdMove.MoveToChl.UnitID, cmdMove.MoveToChl.ChlID);
                    if (chl != null)
                    {
                        // MoveToChl is pointed at the new channel object before the queue
                        // advances, so later steps use the live channel.
                        cmdMove.MoveToChl = chl;
                        cmd = SendNextCmd((DevType.type)resp.DevType, resp.DevID, CmdToSvr.CmdType.Move, resp.Result);
                    }
                    else
                    {
                        LogErr("拷贝迁移通道后获取新的通道失败");
                        SendMsgToParent(cmd, resp, NetEvent.type.failedMove, resp.Result, 0, 0);
                    }
                }
                else
                {
                    SendMsgToParent(cmd, resp, NetEvent.type.failedMove, resp.Result, 0, 0);
                }
            }
            // The channel view is requested only for online devices. Offline devices keep the
            // rebuilt map without a view request.
            if (dev.IsOnline)
            {
                SendGetChlView((DevType.type)resp.DevType, resp.DevID, null);
            }
        }
        #endregion
    }
}
