/*
 * Handles two replies of the Plus protocol for a client. The device-info reply rebuilds a device's
 * whole channel model: main channels, aux channels, parallel links, thermostat and external-device
 * maps. The real-time reply then updates those channel objects in place and can add late aux
 * channels to the same per-device dictionaries. The rebuilt data is shared with other code through
 * _listChl, which is guarded by _lockListChl, and through _dicChls, _dicChlInDev, _dicChlReal and
 * _dicMilaviaTool, all keyed by the value from MakeDevUid. Each handler decodes the packet with a
 * protobuf parser attached beforehand, works on the decoded payload and ends by raising events
 * through SendMsgToParent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using Common;
using SELNEVEX;

namespace Network
{
    using Step = Common.Step;
    public partial class Client
    {
        /// <summary>
        /// Returns early without changing anything in four cases: the decode fails, the result code
        /// is not a success, the sub flag is not EachPack, or the device is unknown. Only the
        /// first, second and fourth cases are logged.
        /// </summary>
        private void OnPlusRespGetDevInfo(List<byte> data)
		{
			PacketPlusResp resp = new PacketPlusResp((ushort)DevType.enCmdIDPlus.GET_INFO);

			// The parser must be attached before Decode, so Decode can turn the payload into a
			// proto object.
			resp.ParseProto += TRespGetDeviceInfo.ParseFrom;

			if (resp.Decode(data.ToArray()) < 0)
			{
				LogErr(string.Format("获取设备信息解包失败"));
				return;
			}

			if (!ResultSuccess(resp.ResultEx))
			{
				LogErr(string.Format("{0}-{1}获取设备信息回应:{2}", (DevType.type)resp.DevType, resp.DevID, resp.ResultStr));
				return;
			}

			// The bytes returned by OnSubResp are parsed as TRespGetDeviceInfo only for EachPack
			// replies. Any other sub flag ends the method silently.
			List<byte> subProc = OnSubResp(resp);
			TRespGetDeviceInfo subData = null;
			if (resp.SubFlagg == PacketPlus.SubFlag.EachPack)
			{
				subData = TRespGetDeviceInfo.ParseFrom(subProc.ToArray());
			}
			else
			{
				return;
			}

			Device dev = LookForDev((DevType.type)resp.DevType, resp.DevID);
			if (dev == null)
			{
				LogErr(string.Format("设备{0}-{1}不存在", (DevType.type)resp.DevType, resp.DevID));
				return;
			}

			LogDebug(string.Format("获取设备信息回应"));

			// Devices of this type skip everything below, including the channel rebuild and the
			// move-command handling.
			if (DevType.Is4SNormal(dev.DevType)) //8300设备协议不一样，要单独处理
			{
				OnRespGetDevInfo83(resp, dev, subData);
				return;
			}

			var devInfo = subData.DeviceInfo;

			dev.Version = (ushort)subData.Version;
			dev.IP = subData.IP.ToStringUtf8();

			dev.DevInfoPlus = subData;

			dev.GarvimexGuid = StrChg.BufToStr16(subData.DeviceInfo.GuidNo.ToByteArray(), false);
			dev.GarvimexVer = StrChg.ByteToStr(subData.DeviceInfo.SoftVersion.ToArray(), true);

			//设置可用的功能
			List<byte> listGarvimexFunc = new List<byte>();
			// Each 32-bit function word is split into four bytes, least significant first. For
			// example, 0x0A0B0C0D becomes 0D, 0C, 0B, 0A, so the list is four times
			// GarvimexFuncCount long.
			for (int i = 0; i < subData.DeviceInfo.GarvimexFuncCount; i++)
			{
				listGarvimexFunc.Add((byte)((subData.DeviceInfo.GarvimexFuncList[i]) & 0xFF));
				listGarvimexFunc.Add((byte)((subData.DeviceInfo.GarvimexFuncList[i] >> 8) & 0xFF));
				listGarvimexFunc.Add((byte)((subData.DeviceInfo.GarvimexFuncList[i] >> 16) & 0xFF));
				listGarvimexFunc.Add((byte)((subData.DeviceInfo.GarvimexFuncList[i] >> 24) & 0xFF));
			}
			dev.ListGarvimexFunc = listGarvimexFunc;

			// Key shared by all the per-device dictionaries updated later in this method.
			uint devID = ValueValidate.MakeDevUid(resp.DevType, resp.DevID);

			bool bIsMilaviaTool = false;

			foreach (var zaldemexInfo in devInfo.ZaldemexInfoList)
			{
				// Unit numbers are 1-based; the language table is keyed by unit index. A unit number of 0 is
				// only logged for the language table; the unit is still added below.
				int zaldemexIndex = (int)zaldemexInfo.ZaldemexNo - 1;
				if (zaldemexIndex >= 0)
				{
					if (zaldemexInfo.Language == 0)
					{
						dev.ZaldemexLanguage[zaldemexIndex] = SysConfigParam.Language_Tpye.Operate_Chg;
					}
					else
					{
						dev.ZaldemexLanguage[zaldemexIndex] = SysConfigParam.Language_Tpye.Operate_Engineer;
					}
				}
				else
				{
					LogErr(string.Format("设备{0}-{1}下位机编号无效:{2}", (DevType.type)resp.DevType, resp.DevID, zaldemexInfo.ZaldemexNo));
				}

				// The unit record is added even when the unit number was rejected for the language
				// table above.
				var zaldemex = dev.AddZaldemexInfo((int)zaldemexInfo.ZaldemexNo);
				zaldemex.Guid = StrChg.BufToStr16(zaldemexInfo.GuidNo.ToByteArray(), false);
				zaldemex.Ver = StrChg.ByteToStr(zaldemexInfo.SoftVersion.ToByteArray(), true);

				// A single Milavia485 unit is enough to mark the whole device.
				if (zaldemexInfo.ZaldemexType == TProtoZALDEMEXType.Milavia485)
				{
					bIsMilaviaTool = true;
				}
			}

			// Set for every reply, so the flag clears when no Milavia485 unit is reported anymore.
			_dicMilaviaTool[devID] = bIsMilaviaTool;
			SendMsgToParent(null, resp, NetEvent.type.UpdateDevMilaviaToolStatus, 0, 0, 0);

			//界面上显示的条码
			var dicBarcode = BarcodeFile.LoadTempBarcode(SvrIP, resp.DevType, resp.DevID);

			//加载锁定信息
			var dicLock = ChlLock.LoadLockedDic(SvrIP, resp.DevType, resp.DevID);

			// dicChl is keyed by MakeUnitChl(0, 1-based ChlID), so aux maps can find their main
			// channel by MainChlID. dicChl2 is keyed by the 0-based RealChlID.
			var dicChl = new Dictionary<uint, Channel>();
			var dicChl2 = new Dictionary<int, Common.ChlBase>();//根据ChlID创建chlID
			int index = 0;

			var listChlGrp = new List<Channel>();

			var listZaldemexInfo = new List<string>();
			foreach (SELNEVEX.TProtoZaldemexInfo zaldemex in subData.DeviceInfo.ZaldemexInfoList)
			{
				foreach (SELNEVEX.TAuxData auxData in zaldemex.DataTypeList) //记录集合关联
				{
					listZaldemexInfo.Add(string.Format("{0}-{1}", zaldemex.ZaldemexNo, auxData.DataType));
				}

				// Only units whose first data type is MAIN create main channels. The other units
				// only add entries to listZaldemexInfo, which is used to set aux online status.
				if (zaldemex.DataTypeCount > 0 && zaldemex.DataTypeList[0].DataType == SELNEVEX.TDataType.MAIN)  //通道辅助
				{
					// Each unit owns eight channel slots and creates at most eight channels. For
					// unit 3 and i = 2, chlID is 18, so RealChlID is 18 and ChlID is 19.
					for (int i = 0; i < Math.Min(zaldemex.ZaldemexChannel, 8); i++)
					{
						int chlID = (int)(zaldemex.ZaldemexNo - 1) * 8 + i;

						var chl = new Channel();
						chl.Dev = dev;
						chl.SvrIP = SvrIP;
						chl.DevType = (Common.DevType.type)resp.DevType;
						chl.DevID = resp.DevID;
						chl.UnitID = 0;
						chl.ChlID = chlID + 1;
						chl.RealChlID = chlID;
						chl.IsOnline = dev.IsOnline;
						chl.IsZaldemexOnline = true;
						if (zaldemex.ChgCurRangeCount > 0)
						{
							// The last listed charge range becomes the channel's range. The full
							// list is also copied into ListStepRange.
							chl.ChgCurrRange = zaldemex.ChgCurRangeList[zaldemex.ChgCurRangeList.Count - 1];//最后一个
						}
						if (zaldemex.DchgCurRangeCount > 0)
						{
							chl.DchgCurrRange = zaldemex.DchgCurRangeList[zaldemex.DchgCurRangeList.Count - 1];//最后一个
						}

						chl.ListStepRange.Clear();

						foreach (float v in zaldemex.ChgCurRangeList)
						{
							chl.ListStepRange.Add(v);
						}

						chl.VoltRange = BTS.ToUInt32(zaldemex.VolRange);

						// The running position counts across all units of this device, starting at
						// 0.
						chl.Index = index++;

						// The barcode and lock tables are keyed by unit and 1-based channel ID.
						var id = ValueValidate.MakeUint32(chl.UnitID, (ushort)chl.ChlID);
						if (dicBarcode.ContainsKey(id))
						{
							chl.Barcode = dicBarcode[id].Item1;
							chl.StartRemark = dicBarcode[id].Item2;
							chl.BdmsBarcode = dicBarcode[id].Item3;
						}

						if (dicLock.ContainsKey(id))
						{
							chl.LockInfo = dicLock[id];
						}

						uint grp = ValueValidate.MakeUnitChl(0, (uint)chl.ChlID);

						dicChl[grp] = chl;
						dicChl2[chl.RealChlID] = chl;

						// Live values are copied from the channel object that the rebuild
						// replaces, so displayed state survives a device-info refresh. The old
						// collections are replaced only further down, so this lookup still finds
						// the old object.
						var chlOld = LookForChl(chl.DevType, chl.DevID, chl.UnitID, chl.ChlID);

						if (chlOld != null)
						{
							//拷贝状态
							chl.Cycle = chlOld.Cycle;
							chl.StepID = chlOld.StepID;
							chl.StepType = chlOld.StepType;
							chl.WorkType = chlOld.WorkType;
							chl.TestTime = chlOld.TestTime;
							chl.Volt = chlOld.Volt;
							chl.Curr = chlOld.Curr;
							chl.IR = chlOld.IR;
							chl.Temp = chlOld.Temp;
							chl.CCap = chlOld.CCap;
							chl.DCap = chlOld.DCap;
							chl.CEng = chlOld.CEng;
							chl.DEng = chlOld.DEng;
							chl.CurrStepRange = chlOld.CurrStepRange;
							chl.PrtCode = chlOld.PrtCode;
							chl.TestID = chlOld.TestID;
							chl.TotalTime = chlOld.TotalTime;
							chl.SeqID = chlOld.SeqID;
							chl.CurrSeqID = chlOld.CurrSeqID;
							chl.SeqID = chlOld.SeqID;
							chl.VoiceLightState = chlOld.VoiceLightState;
							chl.ForbidResume = chlOld.ForbidResume;
						}

						listChlGrp.Add(chl);
					}
				}
			}

			//添加辅助通道
			foreach (var mapInfo in subData.DeviceInfo.AuxChlMapList)
			{
				// Maps whose MainChlID has no main channel built above are dropped entirely.
				uint grp = ValueValidate.MakeUnitChl(0, mapInfo.MainChlID);

				//查找对应主通道
				if (dicChl.ContainsKey(grp))
				{
					for (int i = 0; i < mapInfo.AuxChlCount; i++)
					{

						var aux = new AuxChl();
						aux.DevType = (Common.DevType.type)resp.DevType;
						aux.DevID = resp.DevID;
						aux.UnitID = 0;
						aux.ChlID = (int)mapInfo.MainChlID;

						aux.AuxID = (int)mapInfo.AuxChlList[i].AuxChlID;
						aux.RealChlID = (int)mapInfo.AuxChlList[i].AuxChlID - 1;//由于AuxID是从1开始的
						// The aux type is the data type plus 100. The real-time handler uses the
						// same mapping, so its lookups match these objects.
						aux.ChlType = (Common.ChlType.type)((int)mapInfo.AuxChlList[i].DataType + 100);
						aux.TypeID = mapInfo.AuxChlList[i].TypeID;

						dicChl[grp].ListAuxChl.Add(aux);

						//PlusAux
						var PlusAuxKey = string.Format("{0}-{1}-{2}", aux.AuxID, aux.ChlType, aux.TypeID);

						// The key combines AuxID, ChlType and TypeID. A repeated key overwrites
						// the dictionary entry, but ListAuxChl keeps both objects.
						dicChl[grp].DicAuxChlPlus[PlusAuxKey] = aux;

						// Type 101 is data type 1. The main channel whose RealChlID equals this
						// aux channel's RealChlID is flagged.
						if ((int)aux.ChlType == 101)
						{
							//标记通道有异常数据类型，用于对比使用
							if (dicChl2.ContainsKey(aux.RealChlID))
							{
								(dicChl2[aux.RealChlID] as Channel).isMaped = true;
							}
						}
						// The unit number comes from the 0-based aux ID at eight per unit; for
						// example, RealChlID 18 gives unit 3. It is paired with the data type in
						// the same "unit-type" form as listZaldemexInfo, so the aux channel is
						// online only if that unit reported that data type.
						string zaldemexInfo= string.Format("{0}-{1}", (aux.RealChlID)/8+1, mapInfo.AuxChlList[i].DataType);
						if (listZaldemexInfo.Contains(zaldemexInfo))
						{
							aux.IsZaldemexOnline = true;
						}


						//恢复状态数据
						var auxOld = LookForAuxChl((DevType.type)resp.DevType, resp.DevID, aux.UnitID, aux.ChlID, aux.RealChlID, aux.ChlType, aux.TypeID);
						if (auxOld != null)
						{
							aux.CycleID = auxOld.CycleID;
							aux.StepID = auxOld.StepID;
							aux.StepType = auxOld.StepType;
							aux.WorkType = auxOld.WorkType;
							aux.TestTime = auxOld.TestTime;
							aux.Volt = auxOld.Volt;
							aux.Temp = auxOld.Temp;
							aux.IR = auxOld.IR;
							aux.Curr = auxOld.Curr;
							aux.DataFlag = auxOld.DataFlag;
							aux.CCap = auxOld.CCap;
							aux.DCap = auxOld.DCap;
							aux.CEng = auxOld.CEng;
							aux.DEng = auxOld.DEng;
							aux.Value = auxOld.Value;
						}
					}
				}
			}

			//刷新辅助通道映射信息
			foreach (var chl in listChlGrp)
			{
				// Within each main channel, aux channels are numbered 1..n separately for each
				// ChlType, in list order (GroupBy keeps source order). For example, three
				// temperature and two voltage entries get 1, 2, 3 and 1, 2.
				var grpAux = chl.ListAuxChl.GroupBy(table => table.ChlType).Select(grouping => grouping).ToList();
				foreach (var auxList in grpAux)
				{
					var group = auxList.ToList();
					for (int i=0; i< group.Count;i++)
					{
						group[i].PlusAuxMap = i+1;
					}
				}
			}

			//去掉上一次通道集合中的对象
			lock (_lockListChl)
			{
				// The device's old channels are swapped for the new ones under the lock. ToList
				// takes a snapshot so removing items does not disturb the enumeration.
				foreach (var val in _listChl.ToList().Where(item => item.DevID == dev.DevID && item.DevType == dev.DevType))
				{
					_listChl.Remove(val);
				}

				//添加上当前最新的通道集合
				_listChl.AddRange(listChlGrp);
			}

			// The three per-device dictionaries are replaced only after the new channels and their
			// aux lists are complete.
			_dicChls.Remove(devID);
			_dicChls[devID] = dicChl;

			_dicChlInDev.Remove(devID);
			_dicChlInDev[devID] = listChlGrp;

			_dicChlReal.Remove(devID);
			_dicChlReal[devID] = dicChl2;

			//并联映射
			foreach (var parall in subData.DeviceInfo.ParallelList)
			{
				// This runs after the new collections are in place. Previous children of a main
				// channel are unlinked before the list is rebuilt, and children that cannot be
				// found are skipped.
				var chlMain = LookForChl((DevType.type)resp.DevType, resp.DevID, 0, (int)parall.MainCh);
				if (chlMain != null)
				{
					foreach (var chl in chlMain.ParallChls)
					{
						chl.ParallMainChl = null;
					}

					chlMain.ParallChls.Clear();

					for (int i = 0; i < parall.ParallelChCount; i++)
					{
						var chlPar = LookForChl((DevType.type)resp.DevType, resp.DevID, 0, (int)parall.ParallelChList[i]);
						if (chlPar != null)
						{
							chlPar.ParallMainChl = chlMain;
							chlMain.ParallChls.Add(chlPar);
						}
					}
				}
			}

			//温控器映射信息
			dev.TempMap = new TempBoxMap();
			// Both maps are rebuilt from scratch on every reply, so mappings missing from the
			// reply are removed.
			dev.DicOtherDevMap.Clear();
			foreach (var map in subData.DeviceInfo.ThermostatList)
			{
				// TempBox makes one item per channel, carrying the thermostat and floor. TempPress
				// makes one item per channel, with the first DevID as FloorID. Any other type
				// makes one item per DevID, bound to the first channel. An empty list produces no
				// items.
				if (map.DevType == (uint)OtherDev.type.TempBox)
				{
					foreach (var chlID in map.ChsList)
					{

						TempBoxMapItem item = new TempBoxMapItem();

						item.DevType = (DevType.type)resp.DevType;
						item.DevID = resp.DevID;
						item.ChlID = (int)chlID;
						item.ThermostatID = (int)map.ThermostatID;
						item.FloorID = (int)map.FloorID;
						item.OtherDevType = OtherDev.type.TempBox;
						dev.TempMap.AddMap(item);
					}
				}
				else if (map.DevType == (uint)OtherDev.type.TempPress)
				{
					if (!dev.DicOtherDevMap.ContainsKey((OtherDev.type)map.DevType))
					{
						dev.DicOtherDevMap[(OtherDev.type)map.DevType] = new List<TempBoxMapItem>();
					}

					foreach (var chlID in map.ChsList)
					{
						if (map.DevIDsList.Count == 0)
						{
							break;
						}

						TempBoxMapItem item = new TempBoxMapItem();

						item.DevType = (DevType.type)resp.DevType;
						item.DevID = resp.DevID;
						item.ChlID = (int)chlID;
						item.FloorID = (int)map.DevIDsList[0];
						item.OtherDevType = (OtherDev.type)map.DevType;

						dev.DicOtherDevMap[(OtherDev.type)map.DevType].Add(item);
					}
				}
				else
				{
					if (!dev.DicOtherDevMap.ContainsKey((OtherDev.type)map.DevType))
					{
						dev.DicOtherDevMap[(OtherDev.type)map.DevType] = new List<TempBoxMapItem>();
					}

					foreach (var otherDevID in map.DevIDsList) //一个控温仪映射多个设备
					{
						if (map.ChsList.Count == 0)
						{
							break;
						}

						TempBoxMapItem item = new TempBoxMapItem();

						item.DevType = (DevType.type)resp.DevType;
						item.DevID = resp.DevID;
						item.ChlID = (int)map.ChsList[0];
						item.FloorID = (int)otherDevID;
						item.OtherDevType = (OtherDev.type)map.DevType;

						dev.DicOtherDevMap[(OtherDev.type)map.DevType].Add(item);
					}
				}
			}

			//外接设备
			dev.ListWater.Clear();
			dev.ListPressure.Clear();
			dev.ListHeightGuage.Clear();
			dev.ListTempMode.Clear();

			foreach (var external in subData.DeviceInfo.ExternalDevList)
			{
				//1-水冷箱, 2-压力计, 3-厚度计, 4-温度传感器,
				if (external.DevType == 1)
				{
					foreach (var otherDevID in external.DevIDsList)
					{
						dev.ListWater.Add((int)otherDevID);
					}
				}
				else if (external.DevType == 2)
				{
					foreach (var otherDevID in external.DevIDsList)
					{
						dev.ListPressure.Add((int)otherDevID);
					}
				}
				else if (external.DevType == 3)
				{
					foreach (var otherDevID in external.DevIDsList)
					{
						dev.ListHeightGuage.Add((int)otherDevID);
					}
				}
				else if (external.DevType == 4)
				{
					foreach (var otherDevID in external.DevIDsList)
					{
						dev.ListTempMode.Add((int)otherDevID);
					}
				}
			}

			//通知界面更新通道映射信息
			SendMsgToParent(null, resp, NetEvent.type.updateChlMap, null, null, null);

			//看命令是否匹配
			var cmdLast = GetLastCmd((DevType.type)resp.DevType, resp.DevID);
			if (cmdLast != null && cmdLast is CmdMovePlus)
			{
				if (ResultSuccess(resp.ResultEx))
				{
					CmdMovePlus cmd = (CmdMovePlus)cmdLast;
					var chlToNew = LookForChl(cmd.MoveToChl.DevType, cmd.MoveToChl.DevID, cmd.MoveToChl.UnitID, cmd.MoveToChl.ChlID);
					if (chlToNew != null)
					{
						cmd.MoveToChl = chlToNew;
						cmdLast = SendNextCmd((Common.DevType.type)resp.DevType, resp.DevID, CmdToSvr.CmdType.FAST_EXECUTE, resp.ResultEx);
					}
					else
					{
						LogErr("拷贝迁移通道后获取新的通道失败");
						SendMsgToParent(cmdLast, resp, NetEvent.type.failedMove, null, null, null); //过程数据迁移失败
					}
				}
				else
				{
					SendMsgToParent(cmdLast, resp, NetEvent.type.failedMove, null, null, null); //过程数据迁移失败
				}
			}

			//将记录集合备注返回  
			var remark = StrChg.Utf8ToUnicode(subData.Remark);
			// The remark is reported only when it is not blank. DevInfoPlus is always raised
			// afterwards.
			if (!string.IsNullOrWhiteSpace(remark))
			{
				SendMsgToParent(cmdLast, resp, NetEvent.type.getDevInfo, resp.Result, remark, 0);
			}

			SendMsgToParent(cmdLast, resp, NetEvent.type.DevInfoPlus, null, null, null);


		}
		/// <summary>
		/// Decodes a real-time packet and writes its values into existing channel objects. Unlike
		/// the device-info reply, the result code is not checked here.
		/// </summary>
		private void OnPlusCmdRt(List<byte> data)
		{
			PacketPlus resp = new PacketPlus((ushort)DevType.enCmdIDPlus.CMD_RT);

			resp.ParseProto += TPacketRtData.ParseFrom;

			if (resp.Decode(data.ToArray()) < 0)
			{
				LogErr(string.Format("RT数据解包失败"));
				return;
			}
			var subInfo = (TPacketRtData)resp.Proto;

			DateTime dtNow = DateTime.Now;

			List<Channel> listPrtChl = new List<Channel>();//保护的通道
			List<Channel> listChls = new List<Channel>();

			List<AuxChl> listAuxChls = new List<AuxChl>();

			Common.DevType.type devType = (Common.DevType.type)resp.DevType;

			foreach (var rtDataInfo in subInfo.RtDataList)
			{
				// A channel that is unknown is skipped together with all of its aux, DBC and SMBus
				// data.
				var chl = LookForChl(devType, resp.DevID, 0, (int)rtDataInfo.ChNo);
				if (chl == null)
				{
					LogFile.LogDebug(string.Format("找不到通道:{0}", rtDataInfo.ChNo));
					continue;
				}

				if (rtDataInfo.HasMainRt)
				{
					var subChl = rtDataInfo.MainRt;

					// Protected channels are collected so they can be reported in a single
					// PrtChanged event after the loop.
					if (CheckChlPrtected(chl, (uint)subChl.ChStatus, subChl.LogInfo))
					{
						listPrtChl.Add(chl);
					}

					chl.Cycle = subChl.CycleNo;

					// The first step number becomes StepID, or 0 when the list is empty. The full
					// list is kept in SubStepID.
					if (subChl.StepNoList.Count > 0)
					{
						chl.StepID = subChl.StepNoList[0];
					}
					else
					{
						chl.StepID = 0;
					}

					chl.SubStepID = subChl.StepNoList.ToArray();
					
					chl.StepType = (Common.StepType.type)subChl.StepType;
					chl.WorkType = (uint)subChl.ChStatus;
					chl.TestTime = subChl.StepRunTime;
					// Raw values are converted to base units by SystemUnit before they are stored.
					chl.Volt = SystemUnit.ToBaseValue(subChl.Voltage, Common.Unit.UnitIndex.V);
					chl.Curr = SystemUnit.ToBaseValue(subChl.Current, Unit.UnitIndex.I);
					chl.CCap = SystemUnit.ToBaseValue(subChl.ChgCap, Unit.UnitIndex.Qs);
					chl.DCap = SystemUnit.ToBaseValue(subChl.DchgCap, Unit.UnitIndex.Qs);
					chl.CEng = SystemUnit.ToBaseValue(subChl.ChgEnergy, Unit.UnitIndex.Ws);
					chl.DEng = SystemUnit.ToBaseValue(subChl.DchgEEnergy, Unit.UnitIndex.Ws);
					chl.CurrStepRange = (int)(subChl.CurRange);
					chl.PrtCode = subChl.LogInfo;
					chl.PrtValue = subChl.LogValueList.ToArray();
					chl.TotalTime = subChl.TotolRunTime;

					//非标信息
					chl.ReservePauseStep = subChl.ReserveStepNo;
					chl.ReservePauseCycle = subChl.ReserveCycle;
					// The device sends 255 to mean no reserved pause; it is stored as 0 (as the
					// 82 live data does); any other value is passed through unchanged.
					if (subChl.ReserveType == 255)
					{
						chl.ReservePauseType = 0;
					}
					else
					{
						chl.ReservePauseType = subChl.ReserveType;
					}
					chl.ReservePauseTime = subChl.ReserveTime;
					chl.ReservePauseTimeOut = subChl.ReserveTimeOut;
					chl.VoiceLightState = subChl.VoiceLightState;
					chl.ForbidResume = subChl.ForbidResume != 0;
					chl.IsCaling = subChl.IsCali != 0;

					// The totals are overwritten only when they are present, so otherwise the
					// previous values remain.
					if(subChl.HasTotalCap)
					{
						chl.TotalCap = SystemUnit.ToBaseValue(subChl.TotalCap, Unit.UnitIndex.Qs);
					}

					if(subChl.HasTotalEng)
					{
						chl.TotalEng = SystemUnit.ToBaseValue(subChl.TotalEng, Unit.UnitIndex.Ws);
					}

					listChls.Add(chl);

					AddCurveData(chl, dtNow);
				}

				//辅助通道
				foreach (var subChl in rtDataInfo.AuxRtList)
				{
					// Uses the same data-type plus 100 mapping as the device-info reply.
					var chlType = (Common.ChlType.type)((int)subChl.DataType + 100);

					var auxChl = LookForAuxChl(devType, resp.DevID, 0, (int)rtDataInfo.ChNo, (int)subChl.AuxChNo, chlType, subChl.TypeID);
					if (auxChl != null)
					{
						auxChl.Value = subChl.Value;

					}
					else if ((int)chlType > 1100) //部分低版本下位机，对辅助通道信息不全，需要手动添加
					{
						auxChl = new AuxChl();
						auxChl.DevType = devType;
						auxChl.DevID = resp.DevID;
						auxChl.UnitID = 0;
						auxChl.ChlID = (int)rtDataInfo.ChNo;

						auxChl.AuxID = (int)subChl.AuxChNo;
						auxChl.RealChlID = (int)subChl.AuxChNo;

						auxChl.ChlType = chlType;
						auxChl.TypeID = subChl.TypeID;
						auxChl.Value = subChl.Value;

						var auxGroup = chl.ListAuxChl.Where(table => table.ChlType == chlType);

						auxChl.PlusAuxMap = auxGroup.Count() + 1;

						uint devID = ValueValidate.MakeDevUid(resp.DevType, resp.DevID);
						uint chlID = ValueValidate.MakeUnitChl(0, rtDataInfo.ChNo);

						_dicChls[devID][chlID].ListAuxChl.Add(auxChl);

						var PlusAuxKey = string.Format("{0}-{1}-{2}", auxChl.AuxID, auxChl.ChlType, auxChl.TypeID);

						_dicChls[devID][chlID].DicAuxChlPlus[PlusAuxKey] = auxChl;
					}
				}

				//DBC数据关联类型
				foreach (var garravexRt in rtDataInfo.GarravexRtList)
				{
					// The DBC buffer and the SMBus buffer below both replace ListData on the
					// matching virtual aux channel. Channels that cannot be found are ignored.
					var auxChl = LookForVirtualAuxChl(devType, (byte)resp.DevID, resp.UnitID, (int)rtDataInfo.ChNo, (int)garravexRt.AuxChlNo);
					if (auxChl != null)
					{
						auxChl.ListData = garravexRt.GarravexBuf.ToList();
					}
				}

				//SMbus配置可获取数据
				foreach (var garravexRt in rtDataInfo.SmbusRtList)
				{
					var auxChl = LookForVirtualAuxChl(devType, (byte)resp.DevID, resp.UnitID, (int)rtDataInfo.ChNo, (int)garravexRt.AuxChlNo);
					if (auxChl != null)
					{
						auxChl.ListData = garravexRt.GarravexBuf.ToList();
					}
				}
			}

			// Set only when a fan status is 2 and there is no earlier array, the earlier array is
			// too short, or the earlier value differed. In other words, it is set when the status
			// newly becomes 2.
			bool bIsPanException = false;
			//气缸运动
			var dev = LookForDev((DevType.type)resp.DevType, resp.DevID);
			if ((dev != null) && (subInfo.WholeMachineRt != null))
			{
				for (int i = 0; i < subInfo.WholeMachineRt.FanStatusList.Count; i++)
				{
					if (subInfo.WholeMachineRt.FanStatusList[i] == 2) 
					{
						if (dev.PlcWholeStatus.PanStatuss == null || dev.PlcWholeStatus.PanStatuss.Count() <= i || dev.PlcWholeStatus.PanStatuss[i] != subInfo.WholeMachineRt.FanStatusList[i]) //首次或是盘外被异动
						{
							bIsPanException = true;
						}
					}
					
				}
				// The arrays are stored after the comparison, so the next packet compares against
				// this one.
				dev.PlcWholeStatus.PanStatuss = subInfo.WholeMachineRt.FanStatusList.ToArray();
				dev.PlcWholeStatus.PlcBlowerStatus = subInfo.WholeMachineRt.DraughtFanList.ToArray();
			}

			// CPU, memory and disk figures are replaced as a whole, then RefreshGarvimexStatus is
			// raised.
			if((dev != null) && subInfo.HasGarvimexSysInfo)
			{
				dev.GarvimexStatuss.CpuInfoo.Rate = subInfo.GarvimexSysInfo.CupRate;
				dev.GarvimexStatuss.MemoryInfoo.Total = subInfo.GarvimexSysInfo.TotalMemory;
				dev.GarvimexStatuss.MemoryInfoo.Used = subInfo.GarvimexSysInfo.UsedMemory;

				List<GarvimexStatus.DiskInfo> listDiskInfo = new List<GarvimexStatus.DiskInfo>();

				for(int i=0; i< subInfo.GarvimexSysInfo.DiskInfoList.Count;i++)
				{
					var info = new  GarvimexStatus.DiskInfo();
					info.Total = subInfo.GarvimexSysInfo.DiskInfoList[i].TotalDisk;
					info.Used = subInfo.GarvimexSysInfo.DiskInfoList[i].UsedDisk;

					listDiskInfo.Add(info);
				}

				dev.GarvimexStatuss.ListDiskInfo = listDiskInfo;

				SendMsgToParent(null, resp, NetEvent.type.RefreshGarvimexStatus);
			}


			// RecRtData is raised for every decoded packet, even when no channel matched.
			SendMsgToParent(null, resp, NetEvent.type.RecRtData, listChls, listAuxChls);

			if (listPrtChl.Count > 0)
			{
				SendMsgToParent(null, resp, NetEvent.type.PrtChanged, listPrtChl);
			}

			if (bIsPanException)
			{
				SendMsgToParent(null, resp, NetEvent.type.PanException, 0);
			}


		}

		/// <summary>
		/// Starts the given channels as a BTS85 device by passing all arguments to
		/// PretreatmentStartChl.
		/// </summary>
		private void SendStart85(List<Channel> listChl, Step step, List<BarcodeDefine> listBarcode, List<Common.StepDefine> stepList=null, object parent = null, bool bIsBusIndexMap=false) //通常启动
		{
			PretreatmentStartChl(Common.DevType.type.BTS85, listChl, step, listBarcode, stepList, parent, bIsBusIndexMap);
		}
	}
}
