/*
 * Copies the contents of two kinds of decoded server packets onto the matching device object, then
 * notifies the parent. Whole-machine packets update fan, blower, CPU, memory and disk state, and
 * raise a fan-exception event when a fan newly reports the value 2. PLC status packets are dropped
 * for one client version. Otherwise they go to per-PLC-type setters, and the MTW80 and AU80
 * setters each check PlcType themselves before writing into the device's status structures. Both
 * handlers send their data event to the parent even when no device matches the packet's type and
 * id.
 */
using BTSCS;
using CommonMySql;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Network
{
    public partial class Client : OnLineEx, IClient
    {
        /// <summary>
        /// 接收服务器整机信息
        /// </summary>
        /// <param name="data">数据报文</param>
        private void OnRespGetWholeMap(List<byte> data)
        {
            // The parser must be attached before Decode. After a successful decode, packet.Proto
            // holds the parsed message, which is cast further down.
            PacketProtoResp packet = new PacketProtoResp(0);
            packet.ParseProto += new PacketProtoResp.DelegateParse(ProtocGarvimexTotalRT.ParseFrom);
            int iRet = packet.Decode(data.ToArray());
            // A negative Decode result means the frame could not be unpacked. In that case the
            // device is left untouched and no event of any kind reaches the parent.
            if (iRet < 0)
            {
                LogErr(string.Format("获取整机状态信息解包失败"));
                return;
            }
            // This is set only when some fan has newly entered the value 2. It decides whether
            // PanException is sent at the very end.
            bool errInId = false;
            ProtocGarvimexTotalRT protocGarvimexTotal = (ProtocGarvimexTotalRT)packet.Proto;
            Common.Device dev = LookForDev((Common.DevType.type)packet.DevType, packet.DevID);
            if (dev != null)
            {
                for (int i = 0; i < protocGarvimexTotal.PanStatusList.Count; i++)
                {
                    // A fan at 2 is reported only on a transition: when there is no previous
                    // array, the previous array is shorter, or the previous value differs.
                    // Example: previous [1,2] and new [2,2,2] logs fan 1 and fan 3 but not fan 2.
                    if (protocGarvimexTotal.PanStatusList[i] == 2)
                    {
                        if (dev.PlcWholeStatus.PanStatuss == null || dev.PlcWholeStatus.PanStatuss.Count() <= i ||
                            dev.PlcWholeStatus.PanStatuss[i] != protocGarvimexTotal.PanStatusList[i])
                        {
                            LogErr(string.Format("设备{0}-{1},风扇{2}异常", packet.DevType, packet.DevID, i + 1));
                            errInId = true;
                        }
                    }
                }
                // The arrays are replaced only after the comparison above. Assigning them first
                // would make every comparison equal, so no fan would ever be reported.
                dev.PlcWholeStatus.PanStatuss = protocGarvimexTotal.PanStatusList.ToArray();
                dev.PlcWholeStatus.PlcBlowerStatus = protocGarvimexTotal.DraughtFanList.ToArray();

                // This 1-based counter numbers the debug log lines only. Temperature entries are
                // logged but not stored on the device.
                int idx = 1;
                foreach (TemperatureStatus tmp in protocGarvimexTotal.TemperatureList)
                {
                    Common.LogFile.LogDebug(string.Format("{0} type:{1} status:{2} errcode:{3}", idx++, tmp.Type, tmp.Status, tmp.ErrCode));
                }
            }
            if (dev != null)
            {
                // CPU and memory are written only when present in the packet, so the previous
                // values stay on the device when these fields are absent.
                if (protocGarvimexTotal.HasCpu)
                {
                    dev.GarvimexStatuss.CpuInfoo.Rate = protocGarvimexTotal.Cpu.Rate;
                }
                if (protocGarvimexTotal.HasMemory)
                {
                    dev.GarvimexStatuss.MemoryInfoo.Total = protocGarvimexTotal.Memory.Total;
                    dev.GarvimexStatuss.MemoryInfoo.Used = protocGarvimexTotal.Memory.Used;
                }
                // Unlike CPU and memory, the disk list is rebuilt on every packet and replaces the
                // old one wholesale. A packet with no disks therefore leaves an empty list on the
                // device.
                List<Common.GarvimexStatus.DiskInfo> listDisk = new List<Common.GarvimexStatus.DiskInfo>();
                for (int i = 0; i < protocGarvimexTotal.DiskList.Count; i++)
                {
                    Common.GarvimexStatus.DiskInfo tmp = new Common.GarvimexStatus.DiskInfo();
                    tmp.Total = protocGarvimexTotal.DiskList[i].Total;
                    tmp.Used = protocGarvimexTotal.DiskList[i].Used;
                    listDisk.Add(tmp);
                }
                dev.GarvimexStatuss.ListDiskInfo = listDisk;
                // RefreshGarvimexStatus goes out only when at least one disk was reported. CPU or
                // memory changes alone do not trigger it.
                if (listDisk.Count > 0)
                {
                    SendMsgToParent(null, packet, NetEvent.type.RefreshGarvimexStatus);
                }
            }
            // RecRtData goes out for every decoded packet, even when dev is null. PanException,
            // when raised, follows it.
            SendMsgToParent(null, packet, NetEvent.type.RecRtData);
            if (errInId)
            {
                SendMsgToParent(null, packet, NetEvent.type.PanException);
            }
        }

        /// <summary>
        /// 接收plc实时状态 新
        /// </summary>
        /// <param name="data">数据报文</param>
        private void OnPlcStatusPlus(List<byte> data)
        {
            // On this client version, PLC status packets are ignored entirely: there is no decode,
            // no device update and no event.
            if (Version == Common.Version.ClientVersion.MMAPv6xx)
            {
                return;
            }

            SELNEVEX.PacketPlus packet = new SELNEVEX.PacketPlus(0);
            packet.ParseProto += new SELNEVEX.PacketPlus.DelegateParse(SELNEVEX.TPacketPlcStatus.ParseFrom);
            int iRet = packet.Decode(data.ToArray());
            if (iRet < 0)
            {
                LogErr(string.Format("PLC数据解包失败"));
                return;
            }
            SELNEVEX.TPacketPlcStatus protoPlcStatusPlus = (SELNEVEX.TPacketPlcStatus)packet.Proto;
            Common.Device dev = LookForDev((Common.DevType.type)packet.DevType, packet.DevID);
            // All three setters are called in turn. The MTW80 and AU80 setters return at once
            // unless PlcType is 2 or 3 respectively, so the packet's type selects which writes
            // happen.
            if (dev != null)
            {
                SetPlcStatusMTW80(dev, protoPlcStatusPlus);
                SetPlcStatusAU80(dev, protoPlcStatusPlus);
                SetPlcStatus3PT80(dev, protoPlcStatusPlus);
            }
            // RecPlcData is sent for every decoded packet, even when no device was found.
            SendMsgToParent(null, packet, NetEvent.type.RecPlcData);
        }

        /// <summary>
        /// 解析MTW80
        /// </summary>
        /// <param name="dev">当前机种</param>
        /// <param name="proto">服务器发送的消息</param>
        private void SetPlcStatusMTW80(Common.Device dev, SELNEVEX.TPacketPlcStatus proto)
        {
            // Only PlcType 2 is handled here. Any other value leaves the device unchanged.
            if (proto.PlcType != 2)
            {
                return;
            }
            dev.PlcTypee = Common.Device.PlcType.MTW80;
            foreach (SELNEVEX.TProtoMTWStatus fstatus in proto.MTW.FixList)
            {
                // FixLevel is 1-based in the packet, so FixLevel 1 is stored in slot 0 of
                // PlcStatuss.
                int fixlevel = (int)fstatus.FixLevel - 1;
                List<string> fixstatus = new List<string>();
                // The slot order fixed by the inline index comments is what readers of PlcStatuss
                // rely on. Inserting or reordering an entry shifts every later slot. Multi-element
                // lists are split: element 0 sits in an early slot and elements 1 to 5 come later
                // (HeartList at 11 and 21–25, PressChangeList at 9 and 26–30, SetPressList at 0
                // and 16–20). Move2List, FanStatusList and NeedleBedEventList fill 31–36, 47–52
                // and 73–81, giving 101 slots in all.
                fixstatus = new List<int>()
                {
                    /*0*/GetArrData<float>(fstatus.SetPressList.ToList(),0,10),/*1*/GetArrData<float>(fstatus.RealPressList.ToList(),0,10),/*2*/(int)fstatus.AutoStatus.Value,
                    /*3*/(int)fstatus.FixShield.Value,/*4*/(int)fstatus.SmokeAlarm.Value,/*5*/(int)fstatus.FixStatus.Value,/*6*/(int)fstatus.Material.Value,
                    /*7*/(int)fstatus.FixTempRange.Value,/*8*/(int)fstatus.Request.Value,/*9*/GetArrData<uint>(fstatus.PressChangeList.ToList(),0,1),
                    /*10*/GetArrData<uint>(fstatus.WorkFinishList.ToList(),0,1),/*11*/GetArrData<uint>(fstatus.HeartList.ToList(),0,1),/*12*/GetArrData<uint>(fstatus.RunStatusList.ToList(),0,1),
                    /*13*/(int)fstatus.CaliTrigger.Value,/*14*/(int)fstatus.CaliFinish.Value,/*15*/(int)fstatus.PressErrStop.Value,/*16*/GetArrData<float>(fstatus.SetPressList.ToList(),1,10),/*17*/GetArrData<float>(fstatus.SetPressList.ToList(),2,10),/*18*/GetArrData<float>(fstatus.SetPressList.ToList(),3,10),/*19*/GetArrData<float>(fstatus.SetPressList.ToList(),4,10),
                    /*20*/GetArrData<float>(fstatus.SetPressList.ToList(),5,10),/*21*/GetArrData<uint>(fstatus.HeartList.ToList(),1,1),/*22*/GetArrData<uint>(fstatus.HeartList.ToList(),2,1),/*23*/GetArrData<uint>(fstatus.HeartList.ToList(),3,1),
                    /*24*/GetArrData<uint>(fstatus.HeartList.ToList(),4,1),/*25*/GetArrData<uint>(fstatus.HeartList.ToList(),5,1),/*26*/GetArrData<uint>(fstatus.PressChangeList.ToList(),1,1),/*27*/GetArrData<uint>(fstatus.PressChangeList.ToList(),2,1),
                    /*28*/GetArrData<uint>(fstatus.PressChangeList.ToList(),3,1),/*29*/GetArrData<uint>(fstatus.PressChangeList.ToList(),4,1),/*30*/GetArrData<uint>(fstatus.PressChangeList.ToList(),5,1),/*31*/GetArrData<uint>(fstatus.Move2List.ToList(),0,1),
                    /*32*/GetArrData<uint>(fstatus.Move2List.ToList(),1,1),/*33*/GetArrData<uint>(fstatus.Move2List.ToList(),2,1),/*34*/GetArrData<uint>(fstatus.Move2List.ToList(),3,1),/*35*/GetArrData<uint>(fstatus.Move2List.ToList(),4,1),
                    /*36*/GetArrData<uint>(fstatus.Move2List.ToList(),5,1),/*37*/GetArrData<uint>(fstatus.WorkFinishList.ToList(),1,1),/*38*/GetArrData<uint>(fstatus.WorkFinishList.ToList(),2,1),/*39*/GetArrData<uint>(fstatus.WorkFinishList.ToList(),3,1),
                    /*40*/GetArrData<uint>(fstatus.WorkFinishList.ToList(),4,1),/*41*/GetArrData<uint>(fstatus.WorkFinishList.ToList(),5,1),/*42*/GetArrData<uint>(fstatus.RunStatusList.ToList(),1,1),/*43*/GetArrData<uint>(fstatus.RunStatusList.ToList(),2,1),
                    /*44*/GetArrData<uint>(fstatus.RunStatusList.ToList(),3,1),/*45*/GetArrData<uint>(fstatus.RunStatusList.ToList(),4,1),/*46*/GetArrData<uint>(fstatus.RunStatusList.ToList(),5,1),/*47*/GetArrData<uint>(fstatus.FanStatusList.ToList(),0,1),
                    /*48*/GetArrData<uint>(fstatus.FanStatusList.ToList(),1,1),/*49*/GetArrData<uint>(fstatus.FanStatusList.ToList(),2,1),/*50*/GetArrData<uint>(fstatus.FanStatusList.ToList(),3,1),/*51*/GetArrData<uint>(fstatus.FanStatusList.ToList(),4,1),
                    /*52*/GetArrData<uint>(fstatus.FanStatusList.ToList(),5,1),/*53*/(int)fstatus.Forecast.Value,/*54*/(int)fstatus.SpotCheckStart.Value,/*55*/(int)fstatus.SpotCheckResult.Value,
                    /*56*/(int)fstatus.SpotCheckDoing.Value,/*57*/(int)fstatus.TempHeartStop.Value,/*58*/(int)fstatus.FixPolarity.Value,/*59*/(int)fstatus.FixAbnormalAlarm.Value,
                    /*60*/(int)fstatus.ParticleSmokeAlarm.Value,/*61*/(int)fstatus.COSmokeAlarm.Value,/*62*/(int)fstatus.AllowFeed.Value,/*63*/(int)fstatus.VolCurCheck.Value,
                    /*64*/(int)fstatus.Fire1230.Value,/*65*/(int)fstatus.FireSprayStart.Value,/*66*/GetArrData<float>(fstatus.EnvTempList.ToList(),0,10),/*67*/GetArrData<float>(fstatus.EnvTempList.ToList(),1,10),
                    /*68*/(int)fstatus.SysAirPressStatus.Value,/*69*/(int)fstatus.SmokeExhaustFanStatus.Value,/*70*/(int)fstatus.LightActivatStatus.Value,/*71*/(int)fstatus.UrgentPoweroff.Value,
                    /*72*/(int)fstatus.NeedleBedStatus.Value,/*73*/GetArrData<uint>(fstatus.NeedleBedEventList.ToList(),0,1),/*74*/GetArrData<uint>(fstatus.NeedleBedEventList.ToList(),1,1),/*75*/GetArrData<uint>(fstatus.NeedleBedEventList.ToList(),2,1),
                    /*76*/GetArrData<uint>(fstatus.NeedleBedEventList.ToList(),3,1),/*77*/GetArrData<uint>(fstatus.NeedleBedEventList.ToList(),4,1),/*78*/GetArrData<uint>(fstatus.NeedleBedEventList.ToList(),5,1),/*79*/GetArrData<uint>(fstatus.NeedleBedEventList.ToList(),6,1),
                    /*80*/GetArrData<uint>(fstatus.NeedleBedEventList.ToList(),7,1),/*81*/GetArrData<uint>(fstatus.NeedleBedEventList.ToList(),8,1),/*82*/(int)fstatus.TrayStatus.Value,/*83*/(int)fstatus.FireSpary.Value,
                    /*84*/(int)fstatus.FireSparyFault.Value,/*85*/(int)fstatus.ComStatus.Value,/*86*/(int)fstatus.NeedleBedClose.Value,/*87*/(int)fstatus.FireLevel.Value,
                    /*88*/(int)fstatus.VolSuddenly.Value,/*89*/(int)fstatus.SingleCellTempAlarm.Value,/*90*/(int)fstatus.MultiCellTempAlarm.Value,/*91*/(int)fstatus.SingleCellEarlyTempAlarm.Value,
                    /*92*/(int)fstatus.FixAbnorStop.Value,/*93*/(int)fstatus.Move1.Value,/*94*/(int)fstatus.TurnCap.Value,/*95*/(int)fstatus.GlobalVolUp.Value,
                    /*96*/(int)fstatus.AccessDoor.Value,/*97*/(int)fstatus.TempChangeOK.Value,/*98*/(int)fstatus.PressChangeOK.Value,/*99*/(int)fstatus.PushPollInPlace.Value,
                    /*100*/(int)fstatus.PushPollReset.Value
                }.ConvertAll<string>(delegate (int x) { return x.ToString(); });

                // The strings are parsed back to ints, so the stored list holds the same 101
                // values in the same order. It replaces the fix's whole slot.
                dev.PlcStatusMTWs.PlcStatuss[fixlevel] = fixstatus.ConvertAll<int>(delegate (string x) { return Convert.ToInt32(x); });
            }
            // The connection status is written once per packet, after all fixes have been stored.
            dev.PlcStatusMTWs.ConnectStatus = (Common.Device.PlcBase.ConnectType)proto.CommStatus;
        }

        /// <summary>
        /// 解析AU80
        /// </summary>
        /// <param name="dev">当前机种</param>
        /// <param name="proto">服务器发送的消息</param>
        private void SetPlcStatusAU80(Common.Device dev, SELNEVEX.TPacketPlcStatus proto)
        {
            if (proto.PlcType != 3)
            {
                return;
            }
            dev.PlcTypee = Common.Device.PlcType.AU80;
            // For AU80, the connection status is written before any fix list is processed.
            dev.PlcM2AUStatus.ConnectStatus = (Common.Device.PlcBase.ConnectType)proto.CommStatus;
            foreach (SELNEVEX.TProtoAUStatus fstatus in proto.AU.FixList)
            {
                // Each hot fix starts at FixLevel − 1, and its status items fill consecutive
                // positions. For example, FixLevel 3 with two items writes positions 2 and 3.
                int fixlevel = (int)fstatus.FixLevel - 1;
                foreach (SELNEVEX.TProtoAUStatusItem item in fstatus.StatusList)
                {
                    int status = GetAUStatus(item);
                    // The value is assigned when the position already exists. Otherwise it is
                    // appended as one new entry at the end of the list.
                    if (dev.PlcM2AUStatus.ListHotStatus.Count <= fixlevel)
                    {
                        dev.PlcM2AUStatus.ListHotStatus.Add(status);
                    }
                    else
                    {
                        dev.PlcM2AUStatus.ListHotStatus[fixlevel] = status;
                    }
                    fixlevel++;
                }
                // Reset to the fix's first position. All barcodes and location addresses of this
                // fix are kept under that one position rather than spread across its items.
                fixlevel = (int)fstatus.FixLevel - 1;
                int bindcode = 0;
                // bindcode indexes each barcode within the fix's inner list. Bytes are decoded
                // with Encoding.Default, so the resulting text depends on the runtime's default
                // encoding.
                foreach (Google.ProtocolBuffers.ByteString barcode in fstatus.BarCodeList)
                {
                    if (dev.PlcM2AUStatus.ListBarcode.Count <= fixlevel)
                    {
                        dev.PlcM2AUStatus.ListBarcode.Add(new List<string>());
                    }
                    if (dev.PlcM2AUStatus.ListBarcode[fixlevel].Count <= bindcode)
                    {
                        dev.PlcM2AUStatus.ListBarcode[fixlevel].Add(Encoding.Default.GetString(barcode.ToByteArray()));
                    }
                    else
                    {
                        dev.PlcM2AUStatus.ListBarcode[fixlevel][bindcode] = Encoding.Default.GetString(barcode.ToByteArray());
                    }
                    bindcode++;
                }
                // Every address is written to the same fixlevel slot, so when several are sent
                // only the last one remains.
                foreach (uint code in fstatus.LocationAddrList)
                {
                    // After the append, when the count was exactly fixlevel, the index becomes
                    // valid for the assignment that follows.
                    if (dev.PlcM2AUStatus.listBatteryLoc.Count <= fixlevel)
                    {
                        dev.PlcM2AUStatus.listBatteryLoc.Add((int)code);
                    }
                    dev.PlcM2AUStatus.listBatteryLoc[fixlevel] = (int)code;
                }
            }
            // Cold fixes are stored as PlcM2AUCool objects. Their status items advance the
            // position exactly as hot fixes do.
            foreach (SELNEVEX.TProtoAUStatus fstatus in proto.AU.ColdFixList)
            {
                int fixlevel = (int)fstatus.FixLevel - 1;
                foreach (SELNEVEX.TProtoAUStatusItem item in fstatus.StatusList)
                {
                    if (dev.PlcM2AUStatus.ListCoolStatus.Count <= fixlevel)
                    {
                        dev.PlcM2AUStatus.ListCoolStatus.Add(new Common.Device.PlcM2AUCool());
                    }
                    dev.PlcM2AUStatus.ListCoolStatus[fixlevel].Status = GetAUStatus(item);
                    fixlevel++;
                }
                // Reset to the fix's first position. In the loops below fixlevel does not advance,
                // so pressure set points, real pressures and origins each keep only their last
                // value.
                fixlevel = (int)fstatus.FixLevel - 1;
                foreach (float item in fstatus.SetPressList)
                {
                    //保压S设定Pa
                    if (dev.PlcM2AUStatus.ListCoolStatus.Count <= fixlevel)
                    {
                        dev.PlcM2AUStatus.ListCoolStatus.Add(new Common.Device.PlcM2AUCool());
                    }
                    // Pressures are stored times ten and truncated to an int: 101.27 becomes 1012.
                    dev.PlcM2AUStatus.ListCoolStatus[fixlevel].PressSet = (int)(item * 10);
                }
                foreach (float item in fstatus.RealPressList)
                {
                    //保压S实际Pa
                    if (dev.PlcM2AUStatus.ListCoolStatus.Count <= fixlevel)
                    {
                        dev.PlcM2AUStatus.ListCoolStatus.Add(new Common.Device.PlcM2AUCool());
                    }
                    dev.PlcM2AUStatus.ListCoolStatus[fixlevel].Press = (int)(item * 10);
                }
                foreach (uint item in fstatus.FixComeFromList)
                {
                    if (dev.PlcM2AUStatus.ListCoolStatus.Count <= fixlevel)
                    {
                        dev.PlcM2AUStatus.ListCoolStatus.Add(new Common.Device.PlcM2AUCool());
                    }
                    dev.PlcM2AUStatus.ListCoolStatus[fixlevel].ComeFrom = (int)item;
                }
                // fixtemp indexes temperatures inside this entry, each stored times ten: 25.37
                // becomes 253.
                int fixtemp = 0;
                foreach (float item in fstatus.TempList)
                {
                    // There is no growth check here. The code relies on the entry at fixlevel
                    // already existing, created by the loops above or by an earlier packet.
                    if (dev.PlcM2AUStatus.ListCoolStatus[fixlevel].ListTemp.Count <= fixtemp)
                    {
                        dev.PlcM2AUStatus.ListCoolStatus[fixlevel].ListTemp.Add((int)(item * 10));
                    }
                    else
                    {
                        dev.PlcM2AUStatus.ListCoolStatus[fixlevel].ListTemp[fixtemp] = (int)(item * 10);
                    }
                    fixtemp++;
                }
            }
        }

        /// <summary>
        /// 解析AU80单工位状态返回值
        /// </summary>
        /// <param name="fixststus">单工位</param>
        /// <returns></returns>
        private int GetAUStatus(SELNEVEX.TProtoAUStatusItem fixststus)
        {
            // Starts from 0 and passes each of the 30 flag values, with its matching type, to
            // GetAuStatus, which receives status by reference. The final value is what the caller
            // stores as the position's hot or cold status.
            int status = 0;
            GetAuStatus(fixststus.RunStatus.Value, Common.Device.PlcM2AU.type.RunStatus, ref status);
            GetAuStatus(fixststus.Request.Value, Common.Device.PlcM2AU.type.Request, ref status);
            GetAuStatus(fixststus.WorkFinish.Value, Common.Device.PlcM2AU.type.WorkFinish, ref status);
            GetAuStatus(fixststus.ReqStop.Value, Common.Device.PlcM2AU.type.ReqStop, ref status);
            GetAuStatus(fixststus.Move2.Value, Common.Device.PlcM2AU.type.Move2, ref status);
            GetAuStatus(fixststus.SmokeAlarm1.Value, Common.Device.PlcM2AU.type.SmokeAlarm1, ref status);
            GetAuStatus(fixststus.Material.Value, Common.Device.PlcM2AU.type.Material, ref status);
            GetAuStatus(fixststus.FixTempRange.Value, Common.Device.PlcM2AU.type.FixTempRange, ref status);
            GetAuStatus(fixststus.PressAlarm.Value, Common.Device.PlcM2AU.type.PressAlarm, ref status);
            GetAuStatus(fixststus.AllNG.Value, Common.Device.PlcM2AU.type.AllNG, ref status);
            GetAuStatus(fixststus.PressChange.Value, Common.Device.PlcM2AU.type.PressChange, ref status);
            GetAuStatus(fixststus.AutoStatus.Value, Common.Device.PlcM2AU.type.AutoStatus, ref status);
            GetAuStatus(fixststus.PowerCali.Value, Common.Device.PlcM2AU.type.PowerCali, ref status);
            GetAuStatus(fixststus.TestingAddr.Value, Common.Device.PlcM2AU.type.TestingAddr, ref status);
            GetAuStatus(fixststus.BarCodeBind.Value, Common.Device.PlcM2AU.type.BarCodeBind, ref status);
            GetAuStatus(fixststus.FixShield.Value, Common.Device.PlcM2AU.type.FixShield, ref status);
            GetAuStatus(fixststus.SmokeAlarmOpp.Value, Common.Device.PlcM2AU.type.SmokeAlarmOpp, ref status);
            GetAuStatus(fixststus.FixStatus.Value, Common.Device.PlcM2AU.type.FixStatus, ref status);
            GetAuStatus(fixststus.FixTempRangeOpp.Value, Common.Device.PlcM2AU.type.FixTempRangeOpp, ref status);
            GetAuStatus(fixststus.Heart.Value, Common.Device.PlcM2AU.type.Heart, ref status);
            GetAuStatus(fixststus.Form5Verr.Value, Common.Device.PlcM2AU.type.Form5Verr, ref status);
            GetAuStatus(fixststus.FireAlarm.Value, Common.Device.PlcM2AU.type.FireAlarm, ref status);
            GetAuStatus(fixststus.FixDoorClose.Value, Common.Device.PlcM2AU.type.FixDoorClose, ref status);
            GetAuStatus(fixststus.FixOpen.Value, Common.Device.PlcM2AU.type.FixOpen, ref status);
            GetAuStatus(fixststus.WholeError.Value, Common.Device.PlcM2AU.type.WholeError, ref status);
            GetAuStatus(fixststus.SmokeAlarm2.Value, Common.Device.PlcM2AU.type.SmokeAlarm2, ref status);
            GetAuStatus(fixststus.MESFireAlarm.Value, Common.Device.PlcM2AU.type.MESFireAlarm, ref status);
            GetAuStatus(fixststus.FixReqSpray.Value, Common.Device.PlcM2AU.type.FixReqSpray, ref status);
            GetAuStatus(fixststus.TurnCap.Value, Common.Device.PlcM2AU.type.TurnCap, ref status);
            GetAuStatus(fixststus.FanStatus.Value, Common.Device.PlcM2AU.type.FanStatus, ref status);
            return status;
        }
    }
}
