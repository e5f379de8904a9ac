/*
 * Builds 64-bit channel bit masks from channel lists, keeps a per-combined-device table of CombMap
 * entries, and decodes incoming press-bed and PLC status packets into Device state. Each mask
 * builder sets bit ChlID-1 for every channel that passes its filter. The light mask can also be
 * merged with, or subtracted from, the lit state of channels that LookForChls returns. The shared
 * dictionary _dicCombMap is filled by AddCombID and SetCombMap, read by LookForCombMap and
 * IsCombMapContains, and scanned in reverse by LookForCombDevIDByRealDevID. The status handlers
 * decode a packet, find the device by type and id, and copy the packet's fields onto it; two of
 * them then forward the packet to the parent.
 */
using System;
using System.Collections.Generic;
using BTSCS;
using Common;
using Newtonsoft.Json;
using NetworkBase;
using System.Linq;
using Version = Common.Version;

using System.Data;
using MySql.Data.MySqlClient;
namespace Network
{
    public partial class Client : OnLineEx, IClient
    {
        /// <summary>
        /// Returns a mask of channels that may continue. Each channel that passes the filter sets
        /// bit ChlID-1; for example, channels 1 and 3 give 0b101 = 5. IDs are expected in 1..64,
        /// because C# masks a ulong shift count to its low six bits. If an exception occurs, it is
        /// logged and the bits gathered so far are returned.
        /// </summary>
        private ulong GetContinueChl(List<Channel> listChl)
        {
            ulong chl = 1, result = 0;
            try
            {
                // A channel counts only if its work type allows continuing, it is online, its aux
                // link is online, and IsCaling is false.
                foreach (Channel item in listChl.Where(table =>
                 {
                     return Common.WorkType.AllowContinue(table.WorkTypee) && table.IsOnline && table.IsAuxOnline && !table.IsCaling;
                 }))
                {
                    result |= (chl << (item.ChlID - 1));
                }
            }
            catch (Exception e)
            {
                LogErr(string.Format("获取接续通道异常:{0}", e.ToString()));
            }
            return result;
        }

        /// <summary>
        /// Selects channels whose AllowClearFlag result equals bAllow. Passing false therefore
        /// yields the listed channels that the work type forbids clearing. Online state is not
        /// checked here.
        /// </summary>
        private ulong GetResetChlStatusChl(List<Channel> listChl, bool bAllow)
        {
            ulong chl = 1, result = 0;

            try
            {
                foreach (Channel item in listChl.Where(table =>
                {
                    return WorkType.AllowClearFlag(table.WorkTypee) == bAllow;
                }))
                {
                    result |= (chl << (item.ChlID - 1));
                }
            }
            catch (Exception e)
            {
                LogErr(string.Format("获取重置工步通道异常:{0}", e.ToString()));
            }
            return result;
        }

        /// <summary>
        /// With bCheckWorkType it filters the same way as GetContinueChl but uses AllowStart. With
        /// false, every listed channel gets its bit whatever its state.
        /// </summary>
        private ulong GetStartChl(List<Channel> listChl, bool bCheckWorkType = true)
        {
            ulong chl = 1, result = 0;

            try
            {
                if (bCheckWorkType)
                {
                    foreach (Channel item in listChl.Where(table =>
                    {
                        return Common.WorkType.AllowStart(table.WorkTypee) && table.IsOnline && table.IsAuxOnline && !table.IsCaling;
                    }))
                    {
                        result |= (chl << (item.ChlID - 1));
                    }
                }
                else
                {
                    foreach (Channel item in listChl)
                    {
                        result |= (chl << (item.ChlID - 1));
                    }
                }
            }
            catch (Exception e)
            {
                LogErr(string.Format("获取启动通道异常:{0}", e.ToString()));
            }
            return result;
        }

        /// <summary>
        /// Sets a bit for every listed channel with no filtering. An empty list gives 0.
        /// </summary>
        private ulong GetModifyChl(List<Channel> listChl)
        {
            ulong chl = 1, result = 0;

            try
            {
                foreach (Channel item in listChl)
                {
                    result |= (chl << (item.ChlID - 1));
                }
            }
            catch (Exception e)
            {
                LogErr(string.Format("获取迁移通道异常:{0}", e.ToString()));
            }
            return result;
        }

        /// <summary>
        /// Builds the mask of online channels whose work type allows lighting, and sets their
        /// IsLighted flag to bLight. With bCompareOld, old holds the lit channels of the unit that
        /// the first list entry belongs to. The result is then merged: lighting returns result |
        /// old, and unlighting returns ~result &amp; old, which clears only the requested bits.
        /// Example: result 0b0011 and old 0b0110 give 0b0111 when lighting and 0b0100 when
        /// unlighting.
        /// </summary>
        private ulong GetLightChl(List<Channel> listChl, bool bLight, bool bCompareOld)
        {
            ulong chl = 1, result = 0, old = 0;

            try
            {
                // An empty list returns 0 straight away, so the old-state merge below is skipped
                // even when bCompareOld is set.
                if (listChl.Count == 0)
                {
                    return 0;
                }
                foreach (Channel item in listChl.Where(table =>
                {
                    return Common.WorkType.AllowLight(table.WorkTypee) && table.IsOnline;
                }))
                {
                    result |= (chl << (item.ChlID - 1));
                    if (bLight)
                    {
                        item.IsLighted = true;
                    }
                    else
                    {
                        item.IsLighted = false;
                    }
                }

                if (bCompareOld)
                {
                    // The device, unit and type are taken from listChl[0] only, so the list is
                    // assumed to hold channels of a single unit.
                    foreach (Channel item in LookForChls(listChl[0].DevType, listChl[0].DevID, listChl[0].UnitID))
                    {
                        if (item.IsLighted)
                        {
                            old |= (chl << (item.ChlID - 1));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogErr(string.Format("获取点灯通道异常:{0}", e.ToString()));
            }

            // This runs after the catch, so on an exception the merge still uses whatever result
            // and old held at that point.
            if (bCompareOld)
            {
                if (bLight)
                {
                    return result | old;
                }
                else
                {
                    return (~result) & old;
                }
            }
            return result;
        }

        /// <summary>
        /// Creates an empty map list for the combined device only when none exists, so an existing
        /// mapping is never reset.
        /// </summary>
        private void AddCombID(int nDevID)
        {
            try
            {
                if (!_dicCombMap.ContainsKey(nDevID))
                {
                    _dicCombMap[nDevID] = new List<CombMap>();
                }
            }
            catch (Exception e)
            {
                LogErr(string.Format("添加超级映射异常:{0}", e.ToString()));
            }
        }

        /// <summary>
        /// Returns the stored list instance itself, so changes the caller makes to it change the
        /// map. For an unknown id it returns a fresh empty list, which is not stored.
        /// </summary>
        public List<CombMap> LookForCombMap(int nDevID)
        {
            try
            {
                if (_dicCombMap.ContainsKey(nDevID))
                {
                    return _dicCombMap[nDevID];
                }
            }
            catch (Exception e)
            {
                LogErr(string.Format("查找超级映射异常:{0}", e.ToString()));
            }
            return new List<CombMap>();
        }

        /// <summary>
        /// Adds or replaces the whole mapping for the combined device; the list reference is kept
        /// as passed in.
        /// </summary>
        private void SetCombMap(int nDevID, List<CombMap> listCombMap)
        {
            try
            {
                _dicCombMap[nDevID] = listCombMap;
            }
            catch (Exception e)
            {
                LogErr(string.Format("设置超级映射异常:{0}", e.ToString()));
            }
        }

        /// <summary>
        /// Reverse lookup: collects the key of every combined device whose map holds an entry for
        /// the given real device type and id. Each key appears at most once, since dictionary keys
        /// are unique, and the result is empty when nothing matches.
        /// </summary>
        public List<int> LookForCombDevIDByRealDevID(byte btDevType, ushort sDevID)
        {
            List<int> result = new List<int>();
            try
            {
                foreach (KeyValuePair<int, List<CombMap>> item in _dicCombMap)
                {
                    if (IsCombMapContains(item.Key, btDevType, sDevID))
                    {
                        result.Add(item.Key);
                    }
                }
            }
            catch (Exception e)
            {
                LogErr(string.Format("LookForCombDevIDByRealDevID:{0}", e.ToString()));
            }
            return result;
        }

        /// <summary>
        /// Matches on real device type and real device id only, so the unit and channel fields of
        /// CombMap are ignored. An unknown combined id yields an empty list and false.
        /// </summary>
        public bool IsCombMapContains(int nCombDevID, byte btRealDevType, int nRealDevID)
        {
            if (LookForCombMap(nCombDevID).Where(
                    table => table.DevType == btRealDevType && table.RealDevID == nRealDevID
                ).Count() > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds a placeholder channel for a mapped real channel that has no live data. It is
        /// marked offline and carries both the real coordinates and the combined unit and channel
        /// from the map, plus this client's server IP.
        /// </summary>
        private Channel GetNullRealChl(CombMap combMap)
        {
            return new Channel()
            {
                SvrIP = SvrIP,
                DevType = (DevType.type)combMap.DevType,
                DevID = combMap.RealDevID,
                UnitID = combMap.RealUnitID,
                ChlID = combMap.RealChlID,
                IsOnline = false,
                CombUnitID = combMap.CombUnitID,
                CombChlID = combMap.CombChlID
            };
        }

        /// <summary>
        /// Decodes a type-78 bed status frame and hands the bed status, six pressures and the
        /// parameter block to the device. A negative Decode result logs and drops the frame. An
        /// unknown device is ignored, and this handler never forwards to the parent.
        /// </summary>
        private void OnBonStatus78(List<byte> data)
        {
            PacketBonStatus78 packetO = new PacketBonStatus78();
            if (packetO.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("BTS78针床数据解包失败"));
                return;
            }
            Device device = LookForDev((DevType.type)packetO.DevType, packetO.DevID);
            if (device != null)
            {
                device.SetPlcStatus200Ah(packetO.BonStatus, packetO.Pressure1, packetO.Pressure2,
                    packetO.Pressure3, packetO.Pressure4, packetO.Pressure5, packetO.Pressure6, packetO.Param);
            }
        }

        private void OnBonStatus81(List<byte> data)
        {
            // ParseProto must be attached before Decode so that Proto is parsed as
            // ProtocBonStatus81; the cast below depends on that.
            PacketProtoResp packetO = new PacketProtoResp(0, null);
            packetO.ParseProto += ProtocBonStatus81.ParseFrom;
            if (packetO.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("压床数据解包失败"));
                return;
            }
            ProtocBonStatus81 proto = (ProtocBonStatus81)packetO.Proto;
            Device device = LookForDev((DevType.type)packetO.DevType, packetO.DevID);
            if (device != null)
            {
                // A bed type of 0 is mapped to plcN2. Any other value is cast straight to
                // PlcType, with no check that the value is defined.
                if (proto.BonType == 0)
                {
                    device.PlcTypee = Common.Device.PlcType.plcN2;
                }
                else
                {
                    device.PlcTypee = (Common.Device.PlcType)proto.BonType;
                }

                // The positive pressures go into the CtrlType slots and the negative pressures,
                // narrowed to short, go into Press. Slots 0..3 map to pressures 1..4, so these
                // arrays need at least four entries.
                device.PlcStatusN2.Status = (ulong)proto.BonStatus;
                device.PlcStatusN2.CtrlType[0] = proto.PositivePressure1;
                device.PlcStatusN2.CtrlType[1] = proto.PositivePressure2;
                device.PlcStatusN2.CtrlType[2] = proto.PositivePressure3;
                device.PlcStatusN2.CtrlType[3] = proto.PositivePressure4;
                device.PlcStatusN2.Press[0] = (short)proto.NegativePressure1;
                device.PlcStatusN2.Press[1] = (short)proto.NegativePressure2;
                device.PlcStatusN2.Press[2] = (short)proto.NegativePressure3;
                device.PlcStatusN2.Press[3] = (short)proto.NegativePressure4;
                device.PlcStatusN2.FireTemp[0] = proto.FireAlarmTemp1;
                device.PlcStatusN2.FireTemp[1] = proto.FireAlarmTemp2;
                device.PlcStatusN2.FireTemp[2] = proto.FireAlarmTemp3;
                device.PlcStatusN2.FireTemp[3] = proto.FireAlarmTemp4;
            }
            // The packet is forwarded as RecPlcData after any successful decode, even when no
            // matching device was found.
            SendMsgToParent(null, packetO, NetEvent.type.RecPlcData, null, null, null, null, null);
        }

        private void OnPlcStatus(List<byte> data)
        {
            // Clients running the TSC version drop PLC status frames entirely, before decoding.
            if(Version == Common.Version.ClientVersion.TSC)
            {
                return;
            }
            PacketProtoResp packetO = new PacketProtoResp(0, null);
            // As with the bed status, the parser must be attached before Decode so that Proto can
            // be cast to ProtocPLCStatus.
            packetO.ParseProto += ProtocPLCStatus.ParseFrom;
            if (packetO.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("PLC数据解包失败"));
                return;
            }
            ProtocPLCStatus proto = (ProtocPLCStatus)packetO.Proto;
            Device device = LookForDev((DevType.type)packetO.DevType, packetO.DevID);
            if (device != null)
            {
                // The PLC type is set from the packet before the per-type setters run.
                // SetPlcStatus112 always copies; each of the other setters copies only when its
                // optional sub-message is present, so absent sections keep their previous values.
                device.PlcTypee = (Device.PlcType)proto.PLCDeviceType;
                SetPlcStatus112(device, proto);
                SetPlcStatusMiniCell(device, proto);
                SetPlcStatus10PPM(device, proto);
                SetPlcStatusM2AU(device, proto);
                SetPlcStatusM2AU_Plus(device, proto);
                SetPlcStatus3PT(device, proto);
                SetPlcStatusTFE(device, proto);
                SetPlcStatusJN(device, proto);
                SetPlcStatusShortingM(device, proto);
                SetPlcStatusMTW(device, proto);
                // The 432 status list replaces the device array with a new array of the packet's
                // length, rather than updating it element by element.
                device.PlcTSC432.PlcStatuss = proto.PLCStatus432List.ToArray();
                device.PlcTSC432.ConnectStatus = (Device.PlcBase.ConnectType)proto.ConnectStatus;
            }
            SendMsgToParent(null, packetO, NetEvent.type.RecPlcData, null, null, null, null, null);
        }

        /// <summary>
        /// Copies the general status block. The two lists copy at most 16 entries, and slots past
        /// the packet's count keep their old values; for example, a count of 10 overwrites indices
        /// 0..9 and leaves 10..15 unchanged. The target arrays must hold at least 16 entries.
        /// Param1..Param11 are stored under the named fields below, and every value is narrowed to
        /// ushort.
        /// </summary>
        private void SetPlcStatus112(Device dev, ProtocPLCStatus proto)
        {
            for (int i = 0; i < Math.Min(16, proto.PLCStatusCount); i++)
            {
                dev.PlcStatuss.PlcStatuss[i] = (ushort)proto.PLCStatusList[i];
            }
            for (int i = 0; i < Math.Min(16, proto.BarcodeComeFromCount); i++)
            {
                dev.PlcStatuss.BarcodeIndex[i] = (ushort)proto.BarcodeComeFromList[i];
            }

            dev.PlcStatuss.FixtureShield = (ushort)proto.FixtureScreen;
            dev.PlcStatuss.FixtureTemp = (ushort)proto.FixtureTemp;
            dev.PlcStatuss.PressureChange = (ushort)proto.PressureChange;
            dev.PlcStatuss.StepFinish = (ushort)proto.StepFinish;
            dev.PlcStatuss.Material2 = (ushort)proto.WithOrWithoutBattery2;
            dev.PlcStatuss.Move1_2 = (ushort)proto.Move12;
            dev.PlcStatuss.IcOrAg = (ushort)proto.IcOrAg;
            dev.PlcStatuss.Move2_2 = (ushort)proto.Move22;
            dev.PlcStatuss.AllNg = (ushort)proto.AllNG;
            dev.PlcStatuss.BarcodeInvalid = (ushort)proto.BarcodeValid;
            dev.PlcStatuss.PreFinish = (ushort)proto.CapFinish;
            dev.PlcStatuss.PreChl5VErr = (ushort)proto.Chl5VErr;
            dev.PlcStatuss.PrePressErr = (ushort)proto.PressureErr;
            dev.PlcStatuss.PreTempHeatingSwitch = (ushort)proto.TempHeatingSwitch;
            dev.PlcStatuss.Polarity = (ushort)proto.Polarity;
            dev.PlcStatuss.Auto = (ushort)proto.Param1;
            dev.PlcStatuss.CheckStart = (ushort)proto.Param2;
            dev.PlcStatuss.CheckResult = (ushort)proto.Param3;
            dev.PlcStatuss.CheckRuning = (ushort)proto.Param4;
            dev.PlcStatuss.BarcodeBind = (ushort)proto.Param5;
            dev.PlcStatuss.EmeStop = (ushort)proto.Param6;
            dev.PlcStatuss.ReqPause = (ushort)proto.Param7;
            dev.PlcStatuss.BindFinish = (ushort)proto.Param8;
            dev.PlcStatuss.PolarityErr = (ushort)proto.Param9;
            dev.PlcStatuss.PauseFinish = (ushort)proto.Param10;
            dev.PlcStatuss.OnOffTest = (ushort)proto.Param11;
        }

        /// <summary>
        /// Copies the mini-cell section when it is present. Pressure and settings 1-3 come from
        /// their own lists, capped at 16 entries each.
        /// </summary>
        private void SetPlcStatusMiniCell(Device dev, ProtocPLCStatus proto)
        {
            if (proto.HasPLCStatusMiniCell)
            {
                dev.PlcMiniCellStatus.ConnectStatus = (Device.PlcBase.ConnectType)proto.PLCStatusMiniCell.ConnectStatus;

                for (int i = 0; i < Math.Min(16, proto.PLCStatusMiniCell.PressureCount); i++)
                {
                    dev.PlcMiniCellStatus.ListPressure[i] = (short)proto.PLCStatusMiniCell.PressureList[i];
                }
                for (int i = 0; i < Math.Min(16, proto.PLCStatusMiniCell.PressSetting1Count); i++)
                {
                    dev.PlcMiniCellStatus.ListPressSetting1[i] = (short)proto.PLCStatusMiniCell.PressSetting1List[i];
                }
                for (int i = 0; i < Math.Min(16, proto.PLCStatusMiniCell.PressSetting2Count); i++)
                {
                    dev.PlcMiniCellStatus.ListPressSetting2[i] = (short)proto.PLCStatusMiniCell.PressSetting2List[i];
                }
                for (int i = 0; i < Math.Min(16, proto.PLCStatusMiniCell.PressSetting3Count); i++)
                {
                    dev.PlcMiniCellStatus.ListPressSetting3[i] = (short)proto.PLCStatusMiniCell.PressSetting3List[i];
                }
                // Settings 4, 5 and 6 are read from fixed windows of StatusList, [43,59), [59,75)
                // and [75,91), shifted down to index 0. For example, a StatusCount of 70 fills all
                // 16 entries of setting 4, 11 entries of setting 5 and none of setting 6.
                for (int i = 43; i < Math.Min(16+43, proto.PLCStatusMiniCell.StatusCount); i++)
                {
                    dev.PlcMiniCellStatus.ListPressSetting4[i-43] = (short)proto.PLCStatusMiniCell.StatusList[i];
                }
                for (int i = 59; i < Math.Min(16+59, proto.PLCStatusMiniCell.StatusCount); i++)
                {
                    dev.PlcMiniCellStatus.ListPressSetting5[i - 59] = (short)proto.PLCStatusMiniCell.StatusList[i];
                }
                for (int i = 75; i < Math.Min(16+75, proto.PLCStatusMiniCell.StatusCount); i++)
                {
                    dev.PlcMiniCellStatus.ListPressSetting6[i - 75] = (short)proto.PLCStatusMiniCell.StatusList[i];
                }
                // The full status list is copied up to 158 entries, so the target array must hold
                // at least that many.
                for (int i = 0; i < Math.Min(158, proto.PLCStatusMiniCell.StatusCount); i++)
                {
                    dev.PlcMiniCellStatus.ListStatus[i] = (short)proto.PLCStatusMiniCell.StatusList[i];
                }
            }
        }

        /// <summary>
        /// Merges the 10PPM section into the device lists. Lists grow to fit the packet and
        /// existing entries are overwritten in place, but lists never shrink; entries beyond the
        /// packet's count keep stale values.
        /// </summary>
        private void SetPlcStatus10PPM(Device dev, ProtocPLCStatus proto)
        {
            if (proto.HasPLCStatus10PPM)
            {
                dev.Plc10PPMStatus.ConnectStatus = (Device.PlcBase.ConnectType)proto.PLCStatus10PPM.ConnectStatus;
                for (int i = 0; i < proto.PLCStatus10PPM.HotStatusCount; i++)
                {
                    if (dev.Plc10PPMStatus.ListHotStatus.Count <= i)
                    {
                        dev.Plc10PPMStatus.ListHotStatus.Add(proto.PLCStatus10PPM.HotStatusList[i]);
                    }
                    else
                    {
                        dev.Plc10PPMStatus.ListHotStatus[i] = proto.PLCStatus10PPM.HotStatusList[i];
                    }
                }
                for (int i = 0; i < proto.PLCStatus10PPM.CoolStatusCount; i++)
                {
                    if (dev.Plc10PPMStatus.ListCoolStatus.Count <= i)
                    {
                        // Cooling entries are created once and then updated field by field, so the
                        // existing objects are reused on every update.
                        dev.Plc10PPMStatus.ListCoolStatus.Add(new Device.Plc10PPMCool());
                    }
                    dev.Plc10PPMStatus.ListCoolStatus[i].Status = proto.PLCStatus10PPM.CoolStatusList[i].Status;
                    dev.Plc10PPMStatus.ListCoolStatus[i].TempIn = proto.PLCStatus10PPM.CoolStatusList[i].TempIn;
                    dev.Plc10PPMStatus.ListCoolStatus[i].TempOut1 = proto.PLCStatus10PPM.CoolStatusList[i].TempOut1;
                    dev.Plc10PPMStatus.ListCoolStatus[i].TempOut2 = proto.PLCStatus10PPM.CoolStatusList[i].TempOut2;
                    dev.Plc10PPMStatus.ListCoolStatus[i].Press = proto.PLCStatus10PPM.CoolStatusList[i].Press;
                    dev.Plc10PPMStatus.ListCoolStatus[i].PressSet = proto.PLCStatus10PPM.CoolStatusList[i].PressSet;
                    dev.Plc10PPMStatus.ListCoolStatus[i].ComeFrom = proto.PLCStatus10PPM.CoolStatusList[i].ComeFrom;
                }
            }
        }

        /// <summary>
        /// Merges the M2AU section using the same grow-then-overwrite pattern as 10PPM. Barcodes
        /// are nested per group and temperatures per cooling entry, and no list is ever shortened.
        /// </summary>
        private void SetPlcStatusM2AU(Device dev, ProtocPLCStatus proto)
        {
            if (proto.HasPLCStatusM2AU)
            {
                dev.PlcM2AUStatus.ConnectStatus = (Device.PlcBase.ConnectType)proto.PLCStatusM2AU.ConnectStatus;
                for (int i = 0; i < proto.PLCStatusM2AU.HotStatusCount; i++)
                {
                    if (dev.PlcM2AUStatus.ListHotStatus.Count <= i)
                    {
                        dev.PlcM2AUStatus.ListHotStatus.Add(proto.PLCStatusM2AU.HotStatusList[i]);
                    }
                    else
                    {
                        dev.PlcM2AUStatus.ListHotStatus[i] = proto.PLCStatusM2AU.HotStatusList[i];
                    }
                }
                for (int i = 0; i < proto.PLCStatusM2AU.BarcodeInfoCount; i++)
                {
                    if (dev.PlcM2AUStatus.ListBarcode.Count <= i)
                    {
                        // A new empty barcode group is added when needed; the inner loop then
                        // grows it one barcode at a time.
                        dev.PlcM2AUStatus.ListBarcode.Add(new List<string>());
                    }
                    for (int j = 0; j < proto.PLCStatusM2AU.BarcodeInfoList[i].BarcodeCount; j++)
                    {
                        if (dev.PlcM2AUStatus.ListBarcode[i].Count <= j)
                        {
                            dev.PlcM2AUStatus.ListBarcode[i].Add(proto.PLCStatusM2AU.BarcodeInfoList[i].BarcodeList[j]);
                        }
                        else
                        {
                            dev.PlcM2AUStatus.ListBarcode[i][j] = proto.PLCStatusM2AU.BarcodeInfoList[i].BarcodeList[j];
                        }
                    }
                }
                for (int i = 0; i < proto.PLCStatusM2AU.CoolStatusCount; i++)
                {
                    if (dev.PlcM2AUStatus.ListCoolStatus.Count <= i)
                    {
                        dev.PlcM2AUStatus.ListCoolStatus.Add(new Device.PlcM2AUCool());
                    }
                    dev.PlcM2AUStatus.ListCoolStatus[i].Status = proto.PLCStatusM2AU.CoolStatusList[i].Status;
                    dev.PlcM2AUStatus.ListCoolStatus[i].Press = proto.PLCStatusM2AU.CoolStatusList[i].Press;
                    dev.PlcM2AUStatus.ListCoolStatus[i].PressSet = proto.PLCStatusM2AU.CoolStatusList[i].PressSet;
                    dev.PlcM2AUStatus.ListCoolStatus[i].ComeFrom = proto.PLCStatusM2AU.CoolStatusList[i].ComeFrom;
                    for (int j = 0; j < proto.PLCStatusM2AU.CoolStatusList[i].TempCount; j++)
                    {
                        if (j >= dev.PlcM2AUStatus.ListCoolStatus[i].ListTemp.Count)
                        {
                            dev.PlcM2AUStatus.ListCoolStatus[i].ListTemp.Add(proto.PLCStatusM2AU.CoolStatusList[i].TempList[j]);
                        }
                        else
                        {
                            dev.PlcM2AUStatus.ListCoolStatus[i].ListTemp[j] = proto.PLCStatusM2AU.CoolStatusList[i].TempList[j];
                        }
                    }
                }
                for (int i = 0; i < proto.PLCStatusM2AU.BatteryLocCount; i++)
                {
                    if (dev.PlcM2AUStatus.listBatteryLoc.Count <= i)
                    {
                        dev.PlcM2AUStatus.listBatteryLoc.Add(proto.PLCStatusM2AU.BatteryLocList[i]);
                    }
                    else
                    {
                        dev.PlcM2AUStatus.listBatteryLoc[i] = proto.PLCStatusM2AU.BatteryLocList[i];
                    }
                }
            }
        }

        /// <summary>
        /// Reads the same M2AU sub-message into the Plus layout, which gathers everything per
        /// heating slot. Each heating slot i collects its status, its barcodes, its barcode index,
        /// the other statuses and its location. The slot count comes from HotStatusCount, and each
        /// source list is length-checked against i, so a shorter list leaves that field of the slot
        /// unchanged.
        /// </summary>
        private void SetPlcStatusM2AU_Plus(Device dev, ProtocPLCStatus proto)
        {
            if (proto.HasPLCStatusM2AU)
            {
                dev.PlcM2AUStatus_Plus.ConnectStatus = (Device.PlcBase.ConnectType)proto.PLCStatusM2AU.ConnectStatus;
                
                // Records whether the packet carries a barcode index at all.
                dev.PlcM2AUStatus_Plus.IsBatterySerialNumber = proto.PLCStatusM2AU.HasBarcodeIndex;
                for (int i = 0; i < proto.PLCStatusM2AU.HotStatusCount; i++)
                {
                    if (dev.PlcM2AUStatus_Plus.ListHotStatus.Count <= i)
                    {
                        dev.PlcM2AUStatus_Plus.ListHotStatus.Add(new Device.PlcM2AUHeat_Plus());

                    }
                    if (proto.PLCStatusM2AU.HotStatusList.Count > i)
                    {
                        dev.PlcM2AUStatus_Plus.ListHotStatus[i].Status = proto.PLCStatusM2AU.HotStatusList[i];
                    }
                    if (proto.PLCStatusM2AU.BarcodeInfoList.Count > i)
                    {
                        for (int j = 0; j < proto.PLCStatusM2AU.BarcodeInfoList[i].BarcodeCount; j++)
                        {
                            if (dev.PlcM2AUStatus_Plus.ListHotStatus[i].listBarcode.Count <= j)
                            {
                                // A missing barcode slot is first padded with an empty string. It
                                // stays empty if BarcodeList holds fewer entries than
                                // BarcodeCount.
                                dev.PlcM2AUStatus_Plus.ListHotStatus[i].listBarcode.Add("");
                            }
                            if (proto.PLCStatusM2AU.BarcodeInfoList[i].BarcodeList.Count > j)
                            {
                                dev.PlcM2AUStatus_Plus.ListHotStatus[i].listBarcode[j] = proto.PLCStatusM2AU.BarcodeInfoList[i].BarcodeList[j];
                            }
                        }
                    }
                    if (proto.PLCStatusM2AU.HotBarcodeIndexList.Count > i)
                    {
                        dev.PlcM2AUStatus_Plus.ListHotStatus[i].BatterySerialNumber = proto.PLCStatusM2AU.HotBarcodeIndexList[i];
                    }
                    if (proto.PLCStatusM2AU.OtherGarvimexHotStatusList.Count > i)
                    {
                        for (int j = 0; j < proto.PLCStatusM2AU.OtherGarvimexHotStatusCount; j++)
                        {
                            // Copies only the first OtherGarvimex status entries. The same flat list,
                            // indexed by j, is copied into every slot i.
                            if (j < proto.PLCStatusM2AU.OtherGarvimex)
                            {
                                if (dev.PlcM2AUStatus_Plus.ListHotStatus[i].listStatus.Count <= j)
                                {
                                    dev.PlcM2AUStatus_Plus.ListHotStatus[i].listStatus.Add(0);
                                }
                                dev.PlcM2AUStatus_Plus.ListHotStatus[i].listStatus[j] = proto.PLCStatusM2AU.OtherGarvimexHotStatusList[j];
                            }
                        }
                    }
                    if (proto.PLCStatusM2AU.BatteryLocList.Count > i)
                    {
                        dev.PlcM2AUStatus_Plus.ListHotStatus[i].LocationAddress = proto.PLCStatusM2AU.BatteryLocList[i];
                    }
                }
                // Cooling entries follow the M2AU pattern. They also take a barcode index when
                // CoolBarcodeIndexList is long enough to cover slot i.
                for (int i = 0; i < proto.PLCStatusM2AU.CoolStatusCount; i++)
                {
                    if (dev.PlcM2AUStatus_Plus.ListCoolStatus.Count <= i)
                    {
                        dev.PlcM2AUStatus_Plus.ListCoolStatus.Add(new Device.PlcM2AUCool_Plus());
                    }
                    dev.PlcM2AUStatus_Plus.ListCoolStatus[i].Status = proto.PLCStatusM2AU.CoolStatusList[i].Status;
                    dev.PlcM2AUStatus_Plus.ListCoolStatus[i].Press = proto.PLCStatusM2AU.CoolStatusList[i].Press;
                    dev.PlcM2AUStatus_Plus.ListCoolStatus[i].PressSet = proto.PLCStatusM2AU.CoolStatusList[i].PressSet;
                    dev.PlcM2AUStatus_Plus.ListCoolStatus[i].ComeFrom = proto.PLCStatusM2AU.CoolStatusList[i].ComeFrom;
                    for (int j = 0; j < proto.PLCStatusM2AU.CoolStatusList[i].TempCount; j++)
                    {
                        if (j >= dev.PlcM2AUStatus_Plus.ListCoolStatus[i].ListTemp.Count)
                        {
                            dev.PlcM2AUStatus_Plus.ListCoolStatus[i].ListTemp.Add(proto.PLCStatusM2AU.CoolStatusList[i].TempList[j]);
                        }
                        else
                        {
                            dev.PlcM2AUStatus_Plus.ListCoolStatus[i].ListTemp[j] = proto.PLCStatusM2AU.CoolStatusList[i].TempList[j];
                        }
                    }
                    if (proto.PLCStatusM2AU.CoolBarcodeIndexList.Count > i)
                    {
                        dev.PlcM2AUStatus_Plus.ListCoolStatus[i].BatterySerialNumber = proto.PLCStatusM2AU.CoolBarcodeIndexList[i];
                    }

                }
            }
        }

        /// <summary>
        /// Merges the 3PT section: the general and whole status are replaced directly, and the
        /// per-item list grows to match the packet and is overwritten in place.
        /// </summary>
        private void SetPlcStatus3PT(Device dev, ProtocPLCStatus proto)
        {
            if (proto.HasPlcStatus3PT)
            {
                dev.Plc3PT.ConnectStatus = (Device.PlcBase.ConnectType)proto.PlcStatus3PT.ConnectStatus;

                dev.Plc3PT.GeneralStatus = proto.PlcStatus3PT.GeneralStatus;
                dev.Plc3PT.WholeStatus = proto.PlcStatus3PT.WholeStatus;

                for (int i = 0; i < proto.PlcStatus3PT.StatusList.Count; i++)
                {
                    if (dev.Plc3PT.ListStatus.Count <= i)
                    {
                        dev.Plc3PT.ListStatus.Add(new Device.PlcLY3PTItem());
                    }
                    dev.Plc3PT.ListStatus[i].Status = proto.PlcStatus3PT.StatusList[i].Status;
                    // The packet's Press becomes AirPressure and EvnTemp becomes EvnTempLeft; the
                    // pressure and temperature values are narrowed to short.
                    dev.Plc3PT.ListStatus[i].AirPressure = (short)proto.PlcStatus3PT.StatusList[i].Press;
                    dev.Plc3PT.ListStatus[i].EvnTempLeft = (short)proto.PlcStatus3PT.StatusList[i].EvnTemp;
                    dev.Plc3PT.ListStatus[i].CtrlType = proto.PlcStatus3PT.StatusList[i].CtrlType;
                    dev.Plc3PT.ListStatus[i].ErrCode = proto.PlcStatus3PT.StatusList[i].ErrCode;
                    dev.Plc3PT.ListStatus[i].EvnTempRight = (short)proto.PlcStatus3PT.StatusList[i].EvnTempRight;
                    dev.Plc3PT.ListStatus[i].EvnTemp3 = (short)proto.PlcStatus3PT.StatusList[i].EvnTemp3;
                    dev.Plc3PT.ListStatus[i].EvnTemp4 = (short)proto.PlcStatus3PT.StatusList[i].EvnTemp4;
                    dev.Plc3PT.ListStatus[i].EvnTemp5 = (short)proto.PlcStatus3PT.StatusList[i].EvnTemp5;
                    dev.Plc3PT.ListStatus[i].EvnTemp6 = (short)proto.PlcStatus3PT.StatusList[i].EvnTemp6;
                    dev.Plc3PT.ListStatus[i].EvnTemp7 = (short)proto.PlcStatus3PT.StatusList[i].EvnTemp7;
                    dev.Plc3PT.ListStatus[i].EvnTemp8 = (short)proto.PlcStatus3PT.StatusList[i].EvnTemp8;
                }
            }
        }
    }
}
