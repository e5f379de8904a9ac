/*
 * Holds the handling for one device family's device-info and start-test traffic within the partial
 * Client class. OnRespGetDevInfo83 rebuilds a device's channel model from a device-info reply. It
 * records per-module language and range data, builds main and auxiliary channels, and copies live
 * readings from the previous channel objects. It then relinks parallel groups and thermostat maps,
 * replaces the shared channel collections, and finishes or fails a pending move command.
 * SendStart83Child builds a CmdStart83 from a channel list and step data and passes it to SaveCmd.
 * OnRespStart83 decodes the reply, advances the command queue through SendNextCmd, clears start
 * barcodes and reports success or failure to the parent.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Network
{
    public partial class Client : OnLineEx, IClient
    {
        private uint _milaviaSessionID;
        public Common.Milavia.MilaviaEnum.CaliPacketGARVIMEXType _OnRespGarvimexPackType;
        public Common.Milavia.MilaviaEnum.CaliZALDEMEXPacketType _OnRespZaldemexPackType;
        private int _rtCurveTime;
        private bool _isUserLogin;
        private bool _isLogined;
        private int _errPacketCount;
        private int _svrDiskStatus;
        private int _svrMemoryStatus;
        private int _svrThreadStatus;
        private int _svrMysqlStatus;
        private int _dbTotalDisk;
        private int _dbFreeDisk;
        private int _ndcTotalDisk;
        private int _ndcFreeDisk;
        private uint _heartIndex;

        /// <summary>
        /// 更新83终端设备信息
        /// </summary>
        /// <param name="btDevType"></param>
        /// <param name="sDevID"></param>
        private void UpdateDevice83(byte btDevType, ushort sDevID)
        {
            // Casts the raw type byte straight to DevType and requests the extended device info;
            // nothing here waits for or handles the reply.
            SendGetPlusDevInfo((Common.DevType.type)btDevType, sDevID);
        }

        //客户端响应获取设备信息
        private void OnRespGetDevInfo83(SELNEVEX.PacketPlusResp resp, Common.Device dev, SELNEVEX.TRespGetDeviceInfo proto)
        {
            // Header fields are overwritten on every reply, so the device always reflects the most
            // recent response.
            dev.Version = (ushort)proto.Version;
            dev.IP = proto.IP.ToStringUtf8();
            dev.DevInfoPlus = proto;
            dev.GarvimexGuid = Common.StrChg.BufToStr16(proto.DeviceInfo83.GuidNo.ToByteArray(), false);
            dev.GarvimexVer = Common.StrChg.ByteToStr(proto.DeviceInfo83.SoftVersion.ToArray(), true);

            List<byte> listzwj = new List<byte>();
            // Each function code is narrowed from uint to byte, so only the low 8 bits of a code
            // survive (for example 0x1FF is stored as 0xFF).
            foreach (uint zwjfuc in proto.DeviceInfo83.GarvimexFuncList)
            {
                listzwj.Add((byte)zwjfuc);
            }
            dev.ListGarvimexFunc = listzwj;
            // DevUid is the key under which this device's tool flag and all three channel
            // dictionaries are stored further down.
            uint devUnitChlID = dev.DevUid;

            // 通道功能模块
            Dictionary<uint, uint> dicChlType = new Dictionary<uint, uint>();
            // Keyed by ZaldemexNo; channels find their module again through RealChlID / 8 + 1, the
            // inverse of the mapping used in the loop.
            Dictionary<uint, SELNEVEX.TProtoZaldemexInfo83> dicZaldemexInfo = new Dictionary<uint, SELNEVEX.TProtoZaldemexInfo83>();
            bool bZaldemexHasCapillaryChl = false;
            foreach (SELNEVEX.TProtoZaldemexInfo83 tZaldemexInfo in proto.DeviceInfo83.ZaldemexInfoList)
            {
                // The top bit of Function selects the unit's language: clear means Chinese, set
                // means English. ZaldemexNo is used as a 1-based index, so ZaldemexNo 0 or one past the
                // array length would throw here.
                if ((tZaldemexInfo.Function & 0x80000000) == 0) dev.ZaldemexLanguage[(int)tZaldemexInfo.ZaldemexNo - 1] = Common.SysConfigParam.Language_Tpye.Chinese;
                else dev.ZaldemexLanguage[(int)tZaldemexInfo.ZaldemexNo - 1] = Common.SysConfigParam.Language_Tpye.Englese;

                // Registers the module on the device by its 1-based number before its GUID,
                // version and function word are filled in.
                Common.Device.ZaldemexInfo zaldemex = dev.AddZaldemexInfo((int)tZaldemexInfo.ZaldemexNo);
                zaldemex.Guid = Common.StrChg.BufToStr16(tZaldemexInfo.GuidNo.ToByteArray(), false);
                zaldemex.Ver = Common.StrChg.ByteToStr(tZaldemexInfo.SoftVersion.ToByteArray(), true);
                zaldemex.ZaldemexFunction = tZaldemexInfo.Function;

                // One module with ChlType 25 is enough to make the flag stored for the whole
                // device true.
                if (25 == tZaldemexInfo.ChlType)
                    bZaldemexHasCapillaryChl = true;

                for (int bitIndex = 0; bitIndex < 8; bitIndex++)
                {
                    if (0 != (tZaldemexInfo.ZaldemexChannel & (1 << bitIndex)))
                    {
                        // Each ZaldemexNo owns eight real channels, one per bit of ZaldemexChannel; e.g.
                        // ZaldemexNo 3 with bit 5 set maps to real channel (3-1)*8+5 = 21. ZaldemexNo is
                        // 1-based, so a value of 0 would wrap instead of giving a valid index.
                        long realCh = (tZaldemexInfo.ZaldemexNo - 1) * 8 + bitIndex;
                        dicChlType[(uint)realCh] = tZaldemexInfo.ChlType;
                    }
                }

                // If two entries share a ZaldemexNo, the later one replaces the earlier for the
                // range lookups below.
                dicZaldemexInfo[tZaldemexInfo.ZaldemexNo] = tZaldemexInfo;
            }
            // The flag is stored and the parent notified before channels are rebuilt, so listeners
            // see it even if the later steps fail.
            _dicMilaviaTool[devUnitChlID] = bZaldemexHasCapillaryChl;

            SendMsgToParent(null, resp, NetEvent.type.UpdateDevMilaviaToolStatus);

            // Both files are keyed by MakeUint32(UnitID, ChlID), the same key built for each main
            // channel below, so saved barcodes and locks reattach to the new channel objects.
            Dictionary<uint, Tuple<string, string, string, string>> barcodeDic = Common.BarcodeFile.LoadTempBarcode(SvrIP,
                (byte)dev.DevType, dev.DevID);
            Dictionary<uint, Common.ChlLock> lockInfoDic = Common.ChlLock.LoadLockedDic(SvrIP,
                (byte)dev.DevType, dev.DevID);

            // dicChl is keyed by unit/channel and lets auxiliary entries find their main channel;
            // dicChlBaseTemp is keyed by RealChlID; listTempChl keeps map order.
            Dictionary<uint, Common.Channel> dicChl = new Dictionary<uint, Common.Channel>();
            Dictionary<int, Common.ChlBase> dicChlBaseTemp = new Dictionary<int, Common.ChlBase>();
            // Counts main channels only, giving each a position in map order.
            int index = 0;
            List<Common.Channel> listTempChl = new List<Common.Channel>();
            foreach (SELNEVEX.TProtoChlMap83 chlMap in proto.DeviceInfo83.ChlMapList)
            {
                Common.Channel chl;
                // AuxID 0 marks a main channel; any other value is an auxiliary channel of the
                // main channel with the same UnitID and ChlID.
                if (0 == chlMap.AuxID)
                {
                    chl = new Common.Channel();
                    chl.Dev = dev;
                    chl.SvrIP = SvrIP;
                    chl.DevType = dev.DevType;
                    chl.DevID = dev.DevID;
                    chl.UnitID = (byte)chlMap.UnitID;
                    chl.ChlID = (int)chlMap.ChlID;
                    chl.RealChlID = (int)chlMap.RealChlID;
                    chl.IsOnline = dev.IsOnline;
                    // A main channel is module-online only when its real channel belongs to a
                    // module of ChlType 1; channels with no module entry are offline.
                    if (!dicChlType.ContainsKey(chlMap.RealChlID))
                    {
                        chl.IsZaldemexOnline = false;
                    }
                    else if (1 != dicChlType[chlMap.RealChlID])
                    {
                        chl.IsZaldemexOnline = false;
                    }
                    else
                    {
                        chl.IsZaldemexOnline = true;
                    }
                    // Example: RealChlID 21 gives 21 / 8 + 1 = 3, the module whose bit 5 produced
                    // channel 21 in the loop above.
                    uint group_No = chlMap.RealChlID / 8 + 1; //电流档位信息组号

                    // Channels whose module is absent keep the default current, voltage and step
                    // ranges of a new Channel.
                    if (dicZaldemexInfo.ContainsKey(group_No))
                    {
                        chl.ChgCurrRange = dicZaldemexInfo[group_No].ChgRange;
                        chl.DchgCurrRange = dicZaldemexInfo[group_No].DChgRange;
                        chl.ListStepRange.Clear();
                        chl.ListStepRange.AddRange(dicZaldemexInfo[group_No].CurrRangeList);
                        chl.VoltRange = Common.BTS.ToUInt32(dicZaldemexInfo[group_No].VolRange);
                    }
                    chl.Index = index++;
                    uint key = Common.ValueValidate.MakeUint32(chl.UnitID, (ushort)chl.ChlID);
                    if (barcodeDic.ContainsKey(key))
                    {
                        chl.Barcode = barcodeDic[key].Item1;
                        chl.StartRemark = barcodeDic[key].Item2;
                        chl.BdmsBarcode = barcodeDic[key].Item3;
                    }
                    if (lockInfoDic.ContainsKey(key))
                    {
                        chl.LockInfo = lockInfoDic[key];
                    }

                    uint unitChl = Common.ValueValidate.MakeUnitChl(chl.UnitID, (uint)chl.ChlID);
                    dicChl[unitChl] = chl;
                    dicChlBaseTemp[chl.RealChlID] = chl;

                    // This lookup runs before the shared channel list is replaced below, so a
                    // channel found here can be the previous object for this unit/channel. Its
                    // live readings and test state are copied so a device-info refresh does not
                    // blank running channels.
                    Common.Channel oldChl = LookForChl(chl.DevType, chl.DevID, chl.UnitID, chl.ChlID);
                    if (null != oldChl)
                    {
                        chl.Cycle = oldChl.Cycle;
                        chl.StepID = oldChl.StepID;
                        chl.StepType = oldChl.StepType;
                        chl.WorkType = oldChl.WorkType;
                        chl.TestTime = oldChl.TestTime;
                        chl.Volt = oldChl.Volt;
                        chl.Curr = oldChl.Curr;
                        chl.IR = oldChl.IR;
                        chl.Temp = oldChl.Temp;
                        chl.CCap = oldChl.CCap;
                        chl.DCap = oldChl.DCap;
                        chl.CEng = oldChl.CEng;
                        chl.DEng = oldChl.DEng;
                        chl.CurrStepRange = oldChl.CurrStepRange;
                        chl.PrtCode = oldChl.PrtCode;
                        chl.TestID = oldChl.TestID;
                        chl.TotalTime = oldChl.TotalTime;
                        chl.SeqID = oldChl.SeqID;
                        chl.CurrSeqID = oldChl.CurrSeqID;
                        chl.SeqID = oldChl.SeqID;
                        chl.VoiceLightState = oldChl.VoiceLightState;
                        chl.ForbidResume = oldChl.ForbidResume;
                    }
                    listTempChl.Add(chl);
                }
                else
                {
                    // An auxiliary entry is kept only if its main channel was already built
                    // earlier in ChlMapList; otherwise it is skipped.
                    uint key = Common.ValueValidate.MakeUnitChl(chlMap.UnitID, chlMap.ChlID);
                    if (dicChl.ContainsKey(key))
                    {
                        Common.AuxChl auxChl = new Common.AuxChl();
                        auxChl.DevType = dev.DevType;
                        auxChl.DevID = dev.DevID;
                        auxChl.UnitID = (byte)chlMap.UnitID;
                        auxChl.ChlID = (int)chlMap.ChlID;
                        auxChl.AuxID = (int)chlMap.AuxID;
                        auxChl.RealChlID = (int)chlMap.RealChlID;
                        auxChl.ChlType = (Common.ChlType.type)(int)chlMap.ChlType;
                        dicChl[key].ListAuxChl.Add(auxChl);
                        dicChl[key].DicAuxChl[auxChl.AuxID] = auxChl;
                        // Auxiliary channels use the opposite rule from main channels: they are
                        // module-online only when the module type is present and neither 0 nor 1.
                        if (!dicChlType.ContainsKey(chlMap.RealChlID))
                        {
                            auxChl.IsZaldemexOnline = false;
                        }
                        else if (0 == dicChlType[chlMap.RealChlID] || 1 == dicChlType[chlMap.RealChlID])
                        {
                            auxChl.IsZaldemexOnline = false;
                        }
                        else
                        {
                            auxChl.IsZaldemexOnline = true;
                        }
                        uint group_No = chlMap.RealChlID / 8 + 1;
                        if (dicZaldemexInfo.ContainsKey(group_No))
                        {
                            auxChl.VoltRange = Common.BTS.ToUInt32(dicZaldemexInfo[group_No].VolRange);
                            auxChl.TempRange = Common.BTS.ToUInt32(dicZaldemexInfo[group_No].TempRange);
                            auxChl.IrRange = Common.BTS.ToUInt32(dicZaldemexInfo[group_No].InnerResRange);
                        }
                        // As with main channels, readings from an existing auxiliary channel carry
                        // over to the new object.
                        Common.AuxChl oldChl = LookForAuxChl(dev.DevType, dev.DevID, auxChl.UnitID, auxChl.ChlID, auxChl.RealChlID, auxChl.ChlType, auxChl.TypeID);
                        if (null != oldChl)
                        {
                            auxChl.CycleID = oldChl.CycleID;
                            auxChl.StepID = oldChl.StepID;
                            auxChl.StepType = oldChl.StepType;
                            auxChl.WorkType = oldChl.WorkType;
                            auxChl.TestTime = oldChl.TestTime;
                            auxChl.VoltF = oldChl.VoltF;
                            auxChl.Temp = oldChl.Temp;
                            auxChl.IR = oldChl.IR;
                            auxChl.CurrF = oldChl.CurrF;
                            auxChl.DataFlag = oldChl.DataFlag;
                            auxChl.CCap = oldChl.CCap;
                            auxChl.DCap = oldChl.DCap;
                            auxChl.CEng = oldChl.CEng;
                            auxChl.DEng = oldChl.DEng;
                            auxChl.Value = oldChl.Value;
                        }
                    }
                }
            }

            //使用lock操作全局通道信息
            lock (_lockListChl)
            {
                //将原有存在的通道信息移除（匹配该设备的信息）
                foreach (Common.Channel chl in _listChl.Where((tmpChl) =>
                    tmpChl.DevType == dev.DevType && tmpChl.DevID == dev.DevID).ToList())
                {
                    // ToList above takes a snapshot of the matches, because removing from _listChl
                    // while enumerating the Where query directly would throw.
                    _listChl.Remove(chl);
                }

                //更新新的通道信息文件
                _listChl.AddRange(listTempChl);
            }

            // These per-device dictionaries are replaced outside _lockListChl, after the list
            // swap.
            _dicChls.Remove(devUnitChlID);
            _dicChls[devUnitChlID] = dicChl;
            _dicChlInDev.Remove(devUnitChlID);
            _dicChlInDev[devUnitChlID] = listTempChl;
            _dicChlReal.Remove(devUnitChlID);
            _dicChlReal[devUnitChlID] = dicChlBaseTemp;

            // Parallel entries are grouped by GroupID; a group with a single entry is ignored, and
            // in a larger group the first entry is the main channel.
            var dicParal = proto.DeviceInfo83.ParalInfoList.GroupBy(control => control.GroupID).Select(
                         group => group);
            foreach (var parals in dicParal)
            {
                List<SELNEVEX.TProtoParal83> paraList = parals.ToList();
                if (paraList.Count > 1)
                {
                    Common.Channel mainChl = null;
                    for (int index_i = 0; index_i < paraList.Count; index_i++)
                    {
                        if (0 == index_i)  //主身道
                        {
                            // The list was just replaced, so this lookup returns the new channel
                            // objects. If the main channel is not found, the rest of the group is
                            // skipped.
                            mainChl = LookForChl(dev.DevType, dev.DevID, (int)paraList[index_i].UnitID, (int)paraList[index_i].ChlID);
                            if (null == mainChl)
                                break;
                            // Links left over from a previous mapping are detached before the
                            // group is rebuilt, so a channel never stays attached to a stale main
                            // channel.
                            foreach (var ch in mainChl.ParallChls)
                            {
                                ch.ParallMainChl = null;
                            }
                            mainChl.ParallChls.Clear();
                        }
                        else
                        {
                            Common.Channel tmp = LookForChl(dev.DevType, dev.DevID, (int)paraList[index_i].UnitID, (int)paraList[index_i].ChlID);
                            if (null != tmp)
                            {
                                tmp.ParallMainChl = mainChl;
                                mainChl.ParallChls.Add(tmp);
                            }
                        }
                    }
                }
            }

            var dicTempBoxPara = proto.DeviceInfo83.TempBoxList.GroupBy(control => control.ThermostatType).Select(
                         group => group);
            foreach (var tempboxs in dicTempBoxPara)
            {
                // ThermostatType 0 maps thermostats to channels through dev.TempMap; every other
                // type gets its own list in DicOtherDevMap.
                if (0 == tempboxs.Key)
                {
                    foreach (SELNEVEX.TProtoTempBox83 tempbox in tempboxs)
                    {
                        Common.TempBoxMapItem item = new Common.TempBoxMapItem();
                        item.DevType = dev.DevType;
                        item.DevID = dev.DevID;
                        item.UnitID = (int)tempbox.UnitID;
                        item.ChlID = (int)tempbox.ChlID;
                        item.ThermostatID = (int)tempbox.TempBoxID;
                        item.FloorID = (int)tempbox.FloorID;
                        item.OtherDevType = Common.OtherDev.type.Channel;
                        dev.TempMap.AddMap(item);
                    }
                }
                else
                {
                    // The list for this type is replaced rather than appended to, so each reply
                    // fully defines the mapping for that type.
                    dev.DicOtherDevMap[(Common.OtherDev.type)tempboxs.Key] = new List<Common.TempBoxMapItem>();
                    foreach (SELNEVEX.TProtoTempBox83 tempbox in tempboxs)
                    {
                        Common.TempBoxMapItem item = new Common.TempBoxMapItem();
                        item.DevType = dev.DevType;
                        item.DevID = dev.DevID;
                        item.UnitID = (int)tempbox.UnitID;
                        item.ChlID = (int)tempbox.ChlID;
                        item.ThermostatID = (int)tempbox.TempBoxID;
                        item.FloorID = (int)tempbox.FloorID;
                        item.OtherDevType = (Common.OtherDev.type)tempboxs.Key;
                        dev.DicOtherDevMap[(Common.OtherDev.type)tempboxs.Key].Add(item);
                    }
                }
            }

            // The channel-map event is sent whatever command is pending; only a pending CmdMove
            // gets the extra handling below.
            CmdToSvr cmdMaybeMove = GetLastCmd((Common.DevType.type)resp.DevType, resp.DevID);
            SendMsgToParent(cmdMaybeMove, resp, NetEvent.type.updateChlMap);
            if (null != cmdMaybeMove && cmdMaybeMove is CmdMove)
            {
                if (ResultSuccess(resp.ResultEx))
                {
                    // The move target still points at a channel object that was replaced above. It
                    // is looked up again by address so later move steps use the live object.
                    CmdMove cmdMove = (CmdMove)cmdMaybeMove;
                    Common.Channel refreshedFromChl = LookForChl(cmdMove.MoveToChl.DevType, cmdMove.MoveToChl.DevID,
                        cmdMove.MoveToChl.UnitID, cmdMove.MoveToChl.ChlID);
                    if (refreshedFromChl != null)
                    {
                        cmdMove.MoveToChl = refreshedFromChl;
                        // The queue advances only when the target was found again; cmdMaybeMove
                        // then holds the next command and is passed to the remaining events.
                        cmdMaybeMove = SendNextCmd((Common.DevType.type)resp.DevType, resp.DevID,
                            CmdToSvr.CmdType.reqDevInfo, resp.ResultEx);
                    }
                    else
                    {
                        LogErr("拷贝迁移通道后获取新的通道失败");
                        SendMsgToParent(cmdMaybeMove, resp, NetEvent.type.failedMove);
                    }
                }
                else
                {
                    SendMsgToParent(cmdMaybeMove, resp, NetEvent.type.failedMove);
                }
            }

            // The remark is forwarded only when it has visible text, through the getDevInfo event
            // together with the result code.
            string sRemark = Common.StrChg.Utf8ToUnicode(proto.Remark);
            if (!String.IsNullOrWhiteSpace(sRemark))
            {
                SendMsgToParent(cmdMaybeMove, resp, NetEvent.type.getDevInfo,
                    resp.Result, sRemark, 0);
            }

            // DevInfoPlus is always raised last, after the channel, move and remark events.
            SendMsgToParent(cmdMaybeMove, resp, NetEvent.type.DevInfoPlus);
        }

        /// <summary>
        /// 启动83设备通道
        /// </summary>
        /// <param name="listChl"></param>
        /// <param name="step"></param>
        /// <param name="listBarcode"></param>
        /// <param name="parent"></param>
        private void SendStart83(List<Common.Channel> listChl, Common.Step step, List<Common.BarcodeDefine> listBarcode, List<Common.StepDefine> stepList = null, object parent = null, bool bIsBusIndexMap = false)
        {
            // The device type is fixed to TALVABEX; all channel grouping, step and barcode
            // preparation happens in PretreatmentStartChl.
            this.PretreatmentStartChl(Common.DevType.type.TALVABEX, listChl, step, listBarcode, stepList, parent, bIsBusIndexMap);
        }

        /// <summary>
        /// 启动83通道后响应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespStart83(List<byte> data)
        {
            // The parser must be attached before Decode so the body is read as a
            // ProtocStart83Resp; a negative Decode logs and returns without calling SendNextCmd.
            BTSCS.PacketProtoResp resp = new BTSCS.PacketProtoResp(0);
            resp.ParseProto += BTSCS.ProtocStart83Resp.ParseFrom;
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("启动指令回应解包失败"));
                return;
            }

            BTSCS.ProtocStart83Resp proto = (BTSCS.ProtocStart83Resp)resp.Proto;

            LogHit(string.Format("发送启动指令回应，{0}-{1} GUID:{2}，result:{3}",
                (Common.DevType.type)resp.DevType, resp.DevID, Common.StrChg.BufToStr16(proto.Guid.ToArray(), false), resp.Result));

            // Confirmed unit, channel and test ID triples are added to the pending CmdStart83
            // before SendNextCmd is called below.
            if (ResultSuccess(resp.Result))
            {
                CmdToSvr cmd = GetLastCmd((Common.DevType.type)resp.DevType, resp.DevID);
                if (cmd is CmdStart83)
                {
                    foreach (UnitChlStartInfo info in proto.StartChlInfoList)
                    {
                        ((CmdStart83)cmd).ListConfirmTest.Add(new Tuple<int, int, uint>(info.UnitID, info.ChlID, info.TestID));
                    }
                }
            }

            // SendNextCmd is called for both success and failure with reqStart, and its return
            // value is the command passed with every event that follows.
            CmdToSvr cmdMaybeMove = SendNextCmd((Common.DevType.type)resp.DevType, resp.DevID,
                CmdToSvr.CmdType.reqStart, resp.Result);
            if (!ResultSuccess(resp.Result))
            {
                SendMsgToParent(cmdMaybeMove, resp, NetEvent.type.failedSendStart, resp.Result, GetStartChl(cmdMaybeMove),
                    GetStartStep(cmdMaybeMove), GetStartParent(cmdMaybeMove));
                // When the returned command is an upgrade move, an extra failedUpgradeMove event
                // carries the target channel number and ChlIndex.
                if (null != cmdMaybeMove && cmdMaybeMove.CurrCmdType == CmdToSvr.CmdType.reqMoveUpgrade)
                {
                    SendMsgToParent(cmdMaybeMove, resp, NetEvent.type.failedUpgradeMove, resp.Result, (ulong)((CmdUpgradeMove83)cmdMaybeMove).MoveToChl.ChlID, ((CmdUpgradeMove83)cmdMaybeMove).ChlIndex);
                }
            }
            else
            {
                Common.StepStartXmlInfo xmlInfo = GetStepStartXmlInfo(cmdMaybeMove);

                bool bPreHasBarcode = false;
                string chlIDStr = string.Empty;
                List<Tuple<uint, uint, int, uint>> chltestIDList = new List<Tuple<uint, uint, int, uint>>();
                // Every started channel has its barcode, remark, BDMS barcode and TestID cleared.
                // Found channels also have their device UID, unit, channel and test ID collected,
                // while the log string lists all reported channels.
                foreach (UnitChlStartInfo chlInfo in proto.StartChlInfoList)
                {
                    Common.Channel chl = this.LookForChl((Common.DevType.type)resp.DevType, resp.DevID, chlInfo.UnitID, chlInfo.ChlID);
                    if (null != chl)
                    {
                        if (!string.IsNullOrWhiteSpace(chl.Barcode) ||
                            !string.IsNullOrWhiteSpace(chl.StartRemark) ||
                            !string.IsNullOrWhiteSpace(chl.BdmsBarcode))
                        {
                            bPreHasBarcode = true;
                        }
                        chl.Barcode = string.Empty;
                        chl.StartRemark = string.Empty;
                        chl.BdmsBarcode = string.Empty;
                        chl.TestID = 0;

                        //每个通道的测试ID处理
                        chltestIDList.Add(new Tuple<uint, uint, int, uint>(chl.DevUid, (uint)chlInfo.UnitID, chlInfo.ChlID, chlInfo.TestID));
                    }
                    chlIDStr += string.Format("{0}-{1}-{2}  ", chlInfo.UnitID, chlInfo.ChlID, chlInfo.TestID);
                }

                if (null != xmlInfo)
                {
                    // The collected test IDs are attached to the start XML info only when the
                    // pending command has one.
                    xmlInfo.ListChlTestID = chltestIDList;
                }

                SendMsgToParent(cmdMaybeMove, resp, NetEvent.type.successStartStep, resp.Result, GetStartChl(cmdMaybeMove),
                      GetStartStep(cmdMaybeMove), GetStartParent(cmdMaybeMove), xmlInfo);

                // The temporary barcode file is rewritten only when a started channel had some
                // barcode or remark text. It is written from every channel of the device, so the
                // cleared values of the started channels are stored; only Barcode is saved.
                if (bPreHasBarcode)
                {
                    List<Common.Channel> listChl = this.LookForChls((Common.DevType.type)resp.DevType, resp.DevID);
                    List<Common.BarcodeDefine> listBarcode = new List<Common.BarcodeDefine>();
                    for (int i = 0; i < listChl.Count; i++)
                    {
                        Common.BarcodeDefine define = new Common.BarcodeDefine();
                        define.DevType = resp.DevType;
                        define.DevID = resp.DevID;
                        define.UnitID = listChl[i].UnitID;
                        define.ChlID = (byte)listChl[i].ChlID;
                        define.Barcode = listChl[i].Barcode;
                        listBarcode.Add(define);
                    }
                    Common.BarcodeFile.SaveTempBarcode(SvrIP, listBarcode);
                }

                LogDebug(string.Format("发送启动测试回应，{0}-{1}-{2} GUID:{3}，result:{4}, Chl-TestID:{5}",
                (Common.DevType.type)resp.DevType, resp.DevID, resp.UnitID, Common.StrChg.BufToStr16(proto.Guid.ToArray(), false), resp.Result, chlIDStr));

                SendMsgToParent(cmdMaybeMove, resp, NetEvent.type.StartTestID, proto, 0, 0);
            }
        }

        /// <summary>
        /// 83启动子通道（并行启动测试部分）
        /// </summary>
        /// <param name="listChl"></param>
        /// <param name="step"></param>
        /// <param name="listBarcode"></param>
        /// <param name="xmlInfo"></param>
        private void SendStart83Child(List<Common.Channel> listChl, Common.Step step, List<Common.BarcodeDefine> listBarcode, List<Common.StepDefine> stepList = null, object parent = null, Common.StepStartXmlInfo xmlInfo = null)
        {
            // A non-null stepList means each channel takes its own step definition; otherwise the
            // single shared step is used for every channel.
            bool setStepData = null != stepList;
            // Channels are grouped by unit; each group adds one StartChl entry whose channel value
            // is built by GetStartChl from that group.
            List<List<Common.Channel>> list = SplitByUnit(listChl);

            if (list.Count <= 0)
            {
                Common.LogFile.LogErr("启动的通道个数为0");
                return;
            }

            CmdStart83 cmd = new CmdStart83(this);
            cmd.Parent = parent;
            cmd.XmlInfo = xmlInfo;
            foreach (List<Common.Channel> listc in list)
            {
                BTSCS.PacketSendStep80.StartChl puStart = new BTSCS.PacketSendStep80.StartChl();
                puStart.btUnitID = listc[0].UnitID;
                puStart.nChlID = (UInt32)GetStartChl(listc, true);
                cmd.ListStartChl.Add(puStart);
            }

            //发送启动测试
            Common.Device dev = LookForDev(listChl[0].DevType, listChl[0].DevID);
            if (null == dev)
            {
                LogErr(string.Format("SendStart82 查找设备{0}-{1}失败", listChl[0].DevType, listChl[0].DevID));
                return;
            }

            bool bIs10000Accuracy = listChl[0].Is10000Accuracy;
            SetStartTempMap(cmd, dev, listChl);

            // A fresh GUID is created for each start command and logged with it.
            Guid guid = Guid.NewGuid();
            cmd.DevType = (byte)listChl[0].DevType;
            cmd.DevID = (byte)listChl[0].DevID;
            cmd.UnitID = listChl[0].UnitID;
            cmd.ChannelID = 0;
            cmd.Guid = guid.ToByteArray();
            cmd.CurrRange = (float)listChl[0].ChgCurrRange;
            cmd.ListBarcode = listBarcode;
            cmd.StepFileName = step.StepFileName;
            cmd.TestName = step.TestName;
            cmd.ListChl = listChl;
            if (!setStepData)
            {
                // The accuracy flag of the first channel is written into every step limit before
                // SetStep encodes the steps. On failure an EncodeStepFailed event with the
                // command's ErrCode is sent and nothing is queued.
                foreach (Common.StepItem item in step.ListStep)
                {
                    item.Limit.Is10000Accuracy = bIs10000Accuracy;
                }
                if (!cmd.SetStep(step, dev))
                {
                    LogErr(string.Format("设备{0}-{1} 设置工步数据包失败", listChl[0].DevType, listChl[0].DevID));
                    SendMsgToParent(NetEvent.type.EncodeStepFailed, (byte)listChl[0].DevType, listChl[0].DevID,
                        0, cmd.ErrCode, null);
                    return;
                }
                cmd.SN = step.SN;
            }
            else
            {
                Common.Step tmpStep = null;
                foreach (List<Common.Channel> listc in list)
                {
                    foreach (Common.Channel chl in listc)
                    {
                        // Per-channel steps are looked up by the key DevID-UnitID-ChlID; channels
                        // without an entry (index -1) are left out of the step data.
                        string stepkey = string.Format("{0}-{1}-{2}", listc[0].DevID, chl.UnitID, chl.ChlID);
                        int index = Common.StepDefine.CheckIfChlExist(stepList, stepkey);
                        if (-1 != index)
                        {
                            foreach (Common.StepItem item in stepList[index].ChlStep.ListStep)
                            {
                                item.Limit.Is10000Accuracy = bIs10000Accuracy;
                            }
                            // The first matched channel's step becomes tmpStep. For each later
                            // channel, tmpStep's encoded condition buffers are appended step by
                            // step up to the shorter list; for example, 5 steps against 3 appends
                            // for indices 0 to 2.
                            if (null != tmpStep)
                            {
                                for (int i = 0; i < Math.Min(tmpStep.ListStep.Count, stepList[index].ChlStep.ListStep.Count); i++)
                                {
                                    stepList[index].ChlStep.ListStep[i].ListEncodeCndBuf.AddRange(tmpStep.ListStep[i].ListEncodeCndBuf);
                                }
                            }
                            cmd.SetChlStep(stepList[index].ChlStep, chl, dev);

                            if (null == tmpStep)
                            {
                                tmpStep = stepList[index].ChlStep;
                                // The step-level settings are encoded once, from the first matched
                                // channel only; a failure sends EncodeStepFailed and returns
                                // before SaveCmd.
                                if (!cmd.SetStepDefSetting(stepList[index].ChlStep))
                                {
                                    Common.LogFile.LogErr("设置工步数据包失败");
                                    SendMsgToParent(NetEvent.type.EncodeStepFailed, (byte)listChl[0].DevType, listChl[0].DevID,
                                        0, cmd.ErrCode, null);
                                    return;
                                }
                            }
                        }
                    }
                }
                // The serial number comes from the first entry of stepList, whether or not that
                // entry matched a channel.
                cmd.SN = stepList[0].ChlStep.SN;
            }

            foreach (Common.Channel chl in listChl)
            {
                // Each channel with parallel partners adds one list to the command: the main
                // channel first, then its partners.
                if (chl.ParallChls.Count > 0)
                {
                    List<Common.Channel> listParal = new List<Channel>();
                    listParal.Add(chl);
                    listParal.AddRange(chl.ParallChls);
                    cmd.ListParalChl.Add(listParal);
                }
            }

            // The channel map, barcodes, virtual auxiliary channels and SMBus data are set after
            // the steps. The command is passed to SaveCmd only once all parts are filled.
            cmd.ListMap = GetStartMap(listChl);

            cmd.SetBarcodeCmd();

            InitListChlVirtualAux(listChl);

            cmd.SetSmbusAndGARRAVEX(step);

            LogHit(string.Format("发送启动测试命令，{0}-{1}, 起始工步号:{2},GUID:{3}",
                listChl[0].DevType, listChl[0].DevID, step.StartStepID, Common.StrChg.BufToStr16(cmd.Guid, false)));

            SaveCmd(listChl[0].DevType, listChl[0].DevID, cmd);
        }
    }
}
