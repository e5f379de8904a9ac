/*
 * Turns SelneVex "plus" protocol traffic into client state and sends requests in that protocol.
 * SetPlcStatus3PT80 folds a 3PT PLC status message into integer bitmasks. The GetAuStatus
 * overloads each set one bit when a field equals 1, and GetArrData reads indexed list entries as
 * scaled ints, giving 0 for entries that are absent. OnRespPlus routes each received command code
 * to its handler. OnSubResp rebuilds split replies in a buffer keyed per device and command, and
 * SendPlusCmd splits serialized payloads over 3996 bytes into numbered chunks, the last one marked
 * as the end. Server health codes and disk details are exposed as properties.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Linq;
using Common;
using static TALVABEX.BTS;
using Google.ProtocolBuffers;
using System.IO;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace Network
{
    public partial class Client : OnLineEx, IClient
    {
        #region ger set

        //直接操作plc3pt设备
        private void SetPlcStatus3PT80(Device dev, SELNEVEX.TPacketPlcStatus proto)
        {
            // The catch below discards any exception, so a failure partway through keeps every
            // field already assigned to dev and skips the rest.
            try
            {
                // Only messages whose PlcType is the 3PT type are applied; any other type returns
                // before dev is touched.
                if (proto.PlcType != (uint)DevRecord.RecordPlcType.PLC_TYPE_3PT)//3pt
                {
                    return;
                }
                dev.PlcTypee = Device.PlcType.PlcTypeLy3pt;//把Plc3PT对象引用出来，之后操作就不用判断类型
                // CommStatus is cast straight to ConnectType, so the numbers on the wire must
                // match that enum's values.
                dev.Plc3PT.ConnectStatus = (Device.PlcBase.ConnectType)proto.CommStatus;

                //整体状态
                Int32 nAuData = 0;
                // Each call ORs in one bit whose position is the numeric value of the enum member,
                // and only when the field is exactly 1. Example: a member with value 3 and a field
                // of 1 adds 8 (1 << 3), while a field of 2 leaves the bit clear.
                GetAuStatus(proto.Air.Whole.NearFireAlarm.Value, Device.PlcLY3PT.GeneralStatusType.NearFireAlarm, ref nAuData);
                GetAuStatus(proto.Air.Whole.FixAbnormal.Value, Device.PlcLY3PT.GeneralStatusType.FixAbnormal, ref nAuData);
                GetAuStatus(proto.Air.Whole.WholeDoorStatus.Value, Device.PlcLY3PT.GeneralStatusType.WholeDoorStatus, ref nAuData);
                GetAuStatus(proto.Air.Whole.WholeHeart.Value, Device.PlcLY3PT.GeneralStatusType.WholeHeart, ref nAuData);
                GetAuStatus(proto.Air.Whole.WholeAutoState.Value, Device.PlcLY3PT.GeneralStatusType.WholeAutoState, ref nAuData);
                // The accumulated mask replaces GeneralStatus as a whole, so a flag that is no
                // longer 1 is cleared by the next message.
                dev.Plc3PT.GeneralStatus = nAuData;

                //整体的三位开关
                nAuData = 0;
                // nAuData was reset to 0 just above, so the whole-status mask does not carry over
                // any general-status bits.
                GetAuStatus(proto.Air.Whole.WholeProtect.Value, Device.PlcLY3PT.WholeStatusType.WholeProtect, ref nAuData);
                GetAuStatus(proto.Air.Whole.SystemRun.Value, Device.PlcLY3PT.WholeStatusType.SystemRun, ref nAuData);
                GetAuStatus(proto.Air.Whole.Mode.Value, Device.PlcLY3PT.WholeStatusType.SystemMode, ref nAuData);
                GetAuStatus(proto.Air.Whole.AlarmReset.Value, Device.PlcLY3PT.WholeStatusType.AlarmReset, ref nAuData);
                GetAuStatus(proto.Air.Whole.OnlineDetection.Value, Device.PlcLY3PT.WholeStatusType.OnlineDetection, ref nAuData);
                dev.Plc3PT.WholeStatus = nAuData;
                //修复位
                foreach (SELNEVEX.TProtoAirStatus fixStatus in proto.Air.FixList)
                {
                    // FixLevel 1–4 maps to ListStatus index 0–3.
                    int indx = (Int32)fixStatus.FixLevel - 1;//修复等级范围：1--4
                    nAuData = 0;
                    // GetArrData returns 0 for an index past the end of the list, so a tray list
                    // with only two entries leaves the InTray3/InTray4 and IsTray3/IsTray4 bits
                    // clear.
                    GetAuStatus(GetArrData(fixStatus.InTrayList.ToList<uint>(), 0), Device.PlcLY3PTItem.type.InTray1, ref nAuData);
                    GetAuStatus(GetArrData(fixStatus.InTrayList.ToList<uint>(), 1), Device.PlcLY3PTItem.type.InTray2, ref nAuData);
                    GetAuStatus(GetArrData(fixStatus.HasTrayList.ToList<uint>(), 0), Device.PlcLY3PTItem.type.IsTray1, ref nAuData);
                    GetAuStatus(GetArrData(fixStatus.HasTrayList.ToList<uint>(), 1), Device.PlcLY3PTItem.type.IsTray2, ref nAuData);
                    GetAuStatus(fixStatus.CylinderForeIn.Value, Device.PlcLY3PTItem.type.CylinderForeIn, ref nAuData);
                    GetAuStatus(fixStatus.CylinderBackIn.Value, Device.PlcLY3PTItem.type.CylinderRearIn, ref nAuData);
                    GetAuStatus(fixStatus.SmokeParticls.Value, Device.PlcLY3PTItem.type.Flue, ref nAuData);
                    GetAuStatus(fixStatus.SmokeScope.Value, Device.PlcLY3PTItem.type.SmokeScope, ref nAuData);
                    GetAuStatus(fixStatus.DoorState.Value, Device.PlcLY3PTItem.type.Door, ref nAuData);
                    GetAuStatus(fixStatus.CylinderPowerState.Value, Device.PlcLY3PTItem.type.CylinderPower, ref nAuData);
                    GetAuStatus(fixStatus.WzyAirState.Value, Device.PlcLY3PTItem.type.WzyPneumaticPressure, ref nAuData);
                    GetAuStatus(fixStatus.LowAirState.Value, Device.PlcLY3PTItem.type.LowPneumaticPressure, ref nAuData);
                    GetAuStatus(fixStatus.HighAirState.Value, Device.PlcLY3PTItem.type.HighPneumaticPressure, ref nAuData);
                    GetAuStatus(fixStatus.IsTrayTop.Value, Device.PlcLY3PTItem.type.TrayOnTop, ref nAuData);
                    GetAuStatus(fixStatus.AutoState.Value, Device.PlcLY3PTItem.type.AutoState, ref nAuData);
                    GetAuStatus(GetArrData(fixStatus.InTrayList.ToList<uint>(), 2), Device.PlcLY3PTItem.type.InTray3, ref nAuData);
                    GetAuStatus(GetArrData(fixStatus.InTrayList.ToList<uint>(), 3), Device.PlcLY3PTItem.type.InTray4, ref nAuData);
                    GetAuStatus(GetArrData(fixStatus.HasTrayList.ToList<uint>(), 2), Device.PlcLY3PTItem.type.IsTray3, ref nAuData);
                    GetAuStatus(GetArrData(fixStatus.HasTrayList.ToList<uint>(), 3), Device.PlcLY3PTItem.type.IsTray4, ref nAuData);
                    GetAuStatus(fixStatus.LightState.Value, Device.PlcLY3PTItem.type.LightSwitch, ref nAuData);
                    GetAuStatus(fixStatus.SprayRequest.Value, Device.PlcLY3PTItem.type.SprayRequest, ref nAuData);
                    // The list grows by one slot only when the index is not yet present. When
                    // levels 1, 2, 3, 4 arrive in that order, each one adds exactly the slot it
                    // then writes.
                    if (dev.Plc3PT.ListStatus.Count <= indx)
                        dev.Plc3PT.ListStatus.Add(new Device.PlcLY3PTItem());
                    dev.Plc3PT.ListStatus[indx].Status = nAuData;
                    // Float readings are multiplied by 10 and converted to int, so values are
                    // stored in tenths. Example: 23.4 becomes 234. Convert.ToInt32 rounds to the
                    // nearest value, with ties to even.
                    dev.Plc3PT.ListStatus[indx].AirPressure = GetArrData(fixStatus.NegAirValueList.ToList<float>(), 0, 10);
                    dev.Plc3PT.ListStatus[indx].EvnTempLeft = GetArrData(fixStatus.EnvTempList.ToList<float>(), 0, 10);
                    // The uint lists use the default multiplier of 1, so their first entry is
                    // copied as is, or 0 when the list is empty.
                    dev.Plc3PT.ListStatus[indx].CtrlType = GetArrData(fixStatus.OptionTypeList.ToList<uint>(), 0);
                    dev.Plc3PT.ListStatus[indx].ErrCode = GetArrData(fixStatus.ErrCodeList.ToList<uint>(), 0);
                    // EnvTempList index 0 fills EvnTempLeft, index 1 fills EvnTempRight, and
                    // indexes 2–7 fill EvnTemp3 to EvnTemp8, each in tenths.
                    dev.Plc3PT.ListStatus[indx].EvnTempRight = GetArrData(fixStatus.EnvTempList.ToList<float>(), 1, 10);
                    dev.Plc3PT.ListStatus[indx].EvnTemp3 = GetArrData(fixStatus.EnvTempList.ToList<float>(), 2, 10);
                    dev.Plc3PT.ListStatus[indx].EvnTemp4 = GetArrData(fixStatus.EnvTempList.ToList<float>(), 3, 10);
                    dev.Plc3PT.ListStatus[indx].EvnTemp5 = GetArrData(fixStatus.EnvTempList.ToList<float>(), 4, 10);
                    dev.Plc3PT.ListStatus[indx].EvnTemp6 = GetArrData(fixStatus.EnvTempList.ToList<float>(), 5, 10);
                    dev.Plc3PT.ListStatus[indx].EvnTemp7 = GetArrData(fixStatus.EnvTempList.ToList<float>(), 6, 10);
                    dev.Plc3PT.ListStatus[indx].EvnTemp8 = GetArrData(fixStatus.EnvTempList.ToList<float>(), 7, 10);
                }
            }
            catch (Exception/*前面判断有可能出错*/)
            {

            }
        }

        /// <summary>
        /// Bits are only ever set, never cleared, so each caller starts its mask from 0 before a
        /// series of calls.
        /// </summary>
        private void GetAuStatus(Int32 uStatus, Device.PlcLY3PTItem.type t, ref Int32 nData)
        {
            if (uStatus == 1)
            {
                // C# masks an int shift count to its low five bits, so enum values must stay
                // within 0–31 to give distinct bits. A value of 31 sets the sign bit and makes the
                // mask negative.
                nData |= (1 << (Int32)t);
            }
        }

        /// <summary>
        /// Same rule for WholeStatusType bits, taking the UInt32 fields of the whole-device status.
        /// </summary>
        private void GetAuStatus(UInt32 uStatus, Device.PlcLY3PT.WholeStatusType t, ref Int32 nData)
        {
            if (uStatus == 1)
            {
                nData |= (1 << (Int32)t);
            }
        }
        /// <summary>
        /// Same rule for GeneralStatusType bits.
        /// </summary>
        private void GetAuStatus(UInt32 uStatus, Device.PlcLY3PT.GeneralStatusType t, ref Int32 nData)
        {
            if (uStatus == 1)
            {
                nData |= (1 << (Int32)t);
            }
        }
        /// <summary>
        /// Same rule for PlcM2AU.type bit positions.
        /// </summary>
        private void GetAuStatus(UInt32 uStatus, Device.PlcM2AU.type t, ref Int32 nData)
        {
            if (uStatus == 1)
            {
                nData |= (1 << (Int32)t);
            }
        }

        /// <summary>
        /// Reads one entry from a list of any element type and returns it multiplied by nMult as an
        /// int. A null list or an index past the end gives 0. Example: [1.5f] at index 0 with nMult
        /// 10 gives 15.
        /// </summary>
        private int GetArrData<T>(List<T> listData, int Indx, int nMult = 1)
        {
            Int32 nData = 0;
            // Count - 1 >= Indx is the same test as Indx < Count; for an empty list Count - 1 is
            // -1, so no index passes.
            if (listData != null && listData.Count - 1 >= Indx)
            {
                object obj = listData[Indx];
                // The dynamic multiply is resolved at run time. For a uint entry, uint times int
                // is computed as long, so an entry above int.MaxValue makes Convert.ToInt32 throw
                // OverflowException.
                nData = Convert.ToInt32((dynamic)obj * nMult);
            }
            return nData;
        }
        #endregion

        #region plus
        //是不是允许存储plus心跳
        private bool AllowPlusHeartBeat
        {
            get
            {
                // Servers older than Ver_AbnormalPlus never allow plus heartbeats to be stored,
                // whatever their date.
                if (SvrVersion < Common.Version.ServerVersion.Ver_AbnormalPlus)
                    return false;

                try
                {
                    DateTime devDate = new DateTime(2019, 9, 6);
                    // TotalDays >= 0 holds when SvrData falls at or after midnight of the fixed
                    // reference date.
                    if ((SvrData - devDate).TotalDays >= 0)
                        return true;

                    return false;
                }
                catch (Exception)//2020/4/1修改，安全判断
                {
                    return false;
                }
            }
        }
        #endregion
        #region 服务器磁盘信息
        public int SvrDisStatus { get { return _svrDiskStatus; } }

        public int SvrMemoryStatus { get { return _svrMemoryStatus; } }

        public int SvrThreadStatus { get { return _svrThreadStatus; } }

        public int SvrMysqlStatus { get { return _svrMysqlStatus; } }

        /// <summary>
        /// Any nonzero health code makes the server unusable; only all four codes at 0 return true.
        /// </summary>
        public bool SvrEnable
        {
            get
            {
                if (_svrDiskStatus != 0) return false; // 磁盘故障
                if (_svrMemoryStatus != 0) return false; // 内存故障
                if (_svrThreadStatus != 0) return false; // 线程故障
                if (_svrMysqlStatus != 0) return false; // 数据库故障
                return true;
            }
        }

        /// <summary>
        /// The database and Ndc root paths and disk sizes are plain settable values. Nothing here
        /// checks or converts them.
        /// </summary>
        public string DbRoot { get { return _dbRoot; } set { _dbRoot = value; } }
        public int DbTotalDisk { get { return _dbTotalDisk; } set { _dbTotalDisk = value; } }
        public int DbFreeDisk { get { return _dbFreeDisk; } set { _dbFreeDisk = value; } }

        public string NdcRoot { get { return _ndcRoot; } set { _ndcRoot = value; } }
        public int NdcTotalDisk { get { return _ndcTotalDisk; } set { _ndcTotalDisk = value; } }
        public int NdcFreeDisk { get { return _ndcFreeDisk; } set { _ndcFreeDisk = value; } }
        #endregion
        //SelneVex协议
        protected void OnRespPlus(UInt16 sCmd, List<byte> listRecBuf)
        {
            // sCmd already includes the reply flag, so the same request code can only match the
            // flagged case here.
            switch (sCmd)
            {
                // Replies carry the request code with 0x80 in the high byte. Example: a request
                // code of 0x0001 answers as 0x8001. CMD_RT, UPDATE_ZALDEMEX and PLC_STATUS_NOTIFY have
                // no flag because they are matched on their plain code.
                case ((int)DevType.enCmdIDPlus.GET_INFO | (0x80 << 8)):
                    OnPlusRespGetDevInfo(listRecBuf);
                    break;
                case (int)DevType.enCmdIDPlus.CMD_RT:
                    OnPlusCmdRt(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.SEND_START_REMARKS | (0x80 << 8)):
                    OnPlusRespSendStartRemarkInfo(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.SEND_STEP | (0x80 << 8)):
                    OnPlusRespSendStep(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.SET_STEP_GARRAVEX | (0x80 << 8)):
                    OnPlusRespSetStepGARRAVEX(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.SEND_START | (0x80 << 8)):
                    OnPlusRespSendStart(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.SEND_START_CONFIRM | (0x80 << 8)):
                    OnPlusRespStartConfirm(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.GET_START_INFO | (0x80 << 8)):
                    OnPlusRespStartInfo(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.SEND_STOP | (0x80 << 8)):
                    OnPlusRespStop(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.SEND_CONTINUE | (0x80 << 8)):
                    OnPlusRespContinue(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.SEND_JUMP | (0x80 << 8)):
                    OnPlusRespJump(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.SEND_CLEAR | (0x80 << 8)):
                    OnPlusRespClear(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.GET_VERSION | (0x80 << 8)):
                    OnPlusRespGetVersionInfo(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.SEND_MAP | (0x80 << 8)):
                    OnPlusRespSetMap(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.SEND_FILE | (0x80 << 8)):
                    OnRespPutFile(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.SEND_RESET | (0x80 << 8)):
                    OnPlusRespResetStep(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.SEND_MOVE | (0x80 << 8)):
                    OnPlusRespMove(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.SEND_HEART | (0x80 << 8)):
                    OnPlusRespHeartBeat(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.SEND_TFTP | (0x80 << 8)):
                    OnRespSendTftpPlus(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.SET_PARA_DB | (0x80 << 8)):
                    OnRespSetParalDbPlus(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.SEND_RESERVE_PAUSE | (0x80 << 8)):
                    OnRespReservePausePlus(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.GET_RESERVE_PAUSE | (0x80 << 8)):
                    OnRespGetReservePausePlus(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.SEND_SET_DEVID | (0x80 << 8)):
                    OnRespSetDevIDPlus(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.RESTART_GARVIMEX | (0x80 << 8)):
                    OnRespRestartGarvimexPlus(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.LIGHT | (0x80 << 8)):
                    OnRespLightPlus(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.CONGINUE_HIS | (0x80 << 8)):
                    OnPlusRespHisConginue(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.SEND_TEMP_MAP | (0x80 << 8)):
                    OnRespSendTempMapPlus(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.GET_DEVICE | (0x80 << 8)):
                    OnRespGetDevListPlus(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.ALARM_RESET | (0x80 << 8)):
                    OnRespAlnormalDevStatus(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.SEND_UPDATE_DEV_STATUS | (0x80 << 8)):
                    OnRespUpdateDevStatusPlus(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.SEND_DEL_OFFLINE_DEV | (0x80 << 8)):
                    OnRespDelOfflineDevPlus(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.SELECT | (0x80 << 8)):
                    OnRespSelectDevPlus(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.UPDATE_ZALDEMEX):
                    OnCmdUpdateZaldemexProgress(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.SET_ALARM_STAUS | (0x80 << 8)):
                    OnRespSetAlarmPlus(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.CMD_SET_RTC | (0x80 << 8)):
                    OnRespSendSetRtcPlus(listRecBuf);
                    break;
                case (int)DevType.enCmdIDPlus.CMD_SET_PRINT | (0x80 << 8):
                    OnPlusRespSendGlobalPrt(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.CMD_Set_Garravex | (0x80 << 8)):
                    OnPlusRespSendGARRAVEX(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.PLC_STATUS_NOTIFY):
                    OnPlcStatusPlus(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.GET_BMS_LIST| (0x80 << 8)):
                    OnPlusRespSearchBms(listRecBuf);
                    break;
                case ((int)DevType.enCmdIDPlus.MASTER_STATUS | (0x80 << 8)):
                    OnRespGetGarvimexAdapter(listRecBuf);
                    break;
                default:
                    // Unknown codes are logged in lowercase hex, for example 0x80ff, and are
                    // otherwise ignored.
                    LogErr($"不识别命令：0x{sCmd:x}");
                    break;
            }
        }
        //子命令合并，返回本次收到的所有数据
        private List<byte> OnSubResp(SELNEVEX.PacketPlusResp resp)
        {
            // Type, ID and extended command together form the key, so chunks from different
            // devices or commands going on at once go to separate buffers.
            string key = $"{resp.DevType}-{resp.DevID}-{resp.CmdEx}";
            List<byte> listBuf = null;
            if (_dicPlusSubBuf.ContainsKey(key))
            {
                listBuf = _dicPlusSubBuf[key];
            }
            else
            {
                listBuf = new List<byte>();
                _dicPlusSubBuf[key] = listBuf;
            }
            // A SubIndex of 0 starts a new sequence and drops any bytes left from an earlier one;
            // later chunks append in the order they arrive.
            if (resp.SubIndex == 0)//第一条命令，先清空缓存
            {
                listBuf.Clear();
            }
            listBuf.AddRange(resp.ProtoBuf);
            // The returned list is the same instance stored in _dicPlusSubBuf, so later chunks for
            // that key keep changing it.
            return listBuf;
        }
        //非测试命令默认为可拆分命令
        private bool SendPlusCmd(SELNEVEX.PacketPlus packet)
        {
            if (packet.Proto != null)
            {
                int sSubIndx = 0;
                int nLen = packet.Proto.SerializedSize;
                // Example: a 9000-byte payload goes out as chunks of 3996, 3996 and 1008 bytes
                // with SubIndex 0, 1 and 2.
                if (nLen > 3996)//长度大于3996进行拆分
                {
                    List<SELNEVEX.PacketPlus> listPacket = new List<SELNEVEX.PacketPlus>();
                    // The payload is serialized once into memory, and each chunk then copies its
                    // slice from that stream.
                    System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
                    packet.Proto.WriteTo(memoryStream);
                    int nTmpStart = 0;
                    SELNEVEX.PacketPlus pkTmp = null;
                    while (nTmpStart < nLen)
                    {
                        //设置长度
                        int nTmpLen = 3996;
                        // The last chunk takes exactly what remains. When the length is an exact
                        // multiple, such as 7992, this gives two full chunks and no empty third
                        // chunk.
                        if (nTmpLen + nTmpStart >= nLen)
                        {
                            nTmpLen = nLen - nTmpStart;
                        }
                        // Chunk packets carry no proto object; their bytes go in ProtoBuf, with
                        // the device type and ID copied from the original packet.
                        pkTmp = new SELNEVEX.PacketPlus(packet.CmdEx, null);
                        pkTmp.DevType = packet.DevType;
                        pkTmp.DevID = packet.DevID;
                        pkTmp.ProtoBuf = new byte[nTmpLen];
                        pkTmp.SubIndex = (ushort)sSubIndx++;
                        pkTmp.SubFlagg = SELNEVEX.PacketPlus.SubFlag.STATUS_CONTINUE;
                        // After WriteTo the stream position is at the end, so each read must seek
                        // back to its chunk's start first.
                        memoryStream.Seek(nTmpStart, System.IO.SeekOrigin.Begin);
                        memoryStream.Read(pkTmp.ProtoBuf, 0, nTmpLen);
                        listPacket.Add(pkTmp);
                        nTmpStart += nTmpLen;
                    }
                    if (pkTmp != null)
                    {
                        // Every chunk was built with STATUS_CONTINUE; only the final one is
                        // switched to STATUS_END.
                        pkTmp.SubFlagg = SELNEVEX.PacketPlus.SubFlag.STATUS_END;
                    }
                    // All chunks are built before any is sent. Sending stops at the first failure
                    // and returns false, and chunks sent before it stay sent.
                    foreach (var item in listPacket)
                    {
                        if (!SendCmd(item))
                        {
                            return false;
                        }
                    }
                    return true;
                }
                else
                {
                    // Payloads of 3996 bytes or less go as one packet, with its sub-index and flag
                    // left as they are.
                    return SendCmd(packet);
                }
            }
            else
            {
                // A packet with no proto is sent unchanged, with no size check.
                return SendCmd(packet);
            }
        }
        private void UpdateDevicePlus(Common.Device dev, bool bExist)
        {
            // Device info is requested when the device is online or not yet known (bExist false);
            // known offline devices are skipped.
            if (dev.IsOnline || !bExist)
            {
                SendGetPlusDevInfo(dev.DevType, dev.DevID);
            }
        }

        /// <summary>
        /// The raw byte is cast to DevType.type with no range check.
        /// </summary>
        private void UpdateDevicePlus(byte btDevType, UInt16 sDevID)
        {
            SendGetPlusDevInfo((DevType.type)btDevType, sDevID);
        }
        public void SendGetPlusDevInfo(DevType.type devType, ushort sDevID)
        {
            // GET_INFO is sent with an empty default message. Its reply, the GET_INFO code with
            // the 0x80 flag, is routed by OnRespPlus to OnPlusRespGetDevInfo.
            SELNEVEX.PacketPlus packetPlus = new SELNEVEX.PacketPlus((ushort)DevType.enCmdIDPlus.GET_INFO, SELNEVEX.TPacketGetDeviceInfo.DefaultInstance);
            packetPlus.DevType = (byte)devType;
            packetPlus.DevID = sDevID;
            LogDebug($"设备{devType}-{sDevID}发送获取设备信息");
            // Requests go through SendPlusCmd, so the size-based chunking applies here too.
            SendPlusCmd(packetPlus);
        }
    }
}
