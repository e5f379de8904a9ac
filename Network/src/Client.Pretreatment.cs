/*
 * Builds a start-test command for a set of channels on one device, in one of several command
 * versions, and passes the finished command to SaveCmd under the first channel's device type and
 * ID. Versions 76 to 81 share one sequence: compute the start channel value, find the device, fill
 * the header from the first channel, encode the step with SetStep, then attach barcodes,
 * parallel-channel groups and the start map. Version 82 goes through PretreatmentStartChl and ends
 * in SendStart82Child. That method carries one start-channel entry per unit, can encode a separate
 * step program per channel, and adds auxiliary device maps gathered by SetStartTempMap. Each
 * checked failure logs and returns without saving, and only step-encoding failures are also
 * reported to the parent as EncodeStepFailed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static BTSCS.PacketSendStep80;
using Common;

namespace Network
{
    using Step = Common.Step;
    public partial class Client
    {
        /// <summary>
        /// 发送启动测试命令
        /// </summary>
        private void SendStart76(List<Channel> listChl, Step step, List<BarcodeDefine> listBarcode)
        {
            // A zero from GetStartChl means there is nothing to start, so the method returns with
            // no log line and no message to the parent.
            ulong channelID = 0;
            channelID = GetStartChl(listChl);
            if (channelID == 0)
                return;

            // The device and every header field come from listChl[0], so the list must hold
            // channels of one device. UnitID is likewise taken only from the first channel.
            Device dev = LookForDev(listChl[0].DevType, listChl[0].DevID);
            if (null == dev)
            {
                LogErr(string.Format("SendStart76 查找设备{0}-{1}失败", listChl[0].DevType, listChl[0].DevID));
                return;
            }

            // A new GUID is made for each command. It is also written to the log in hex, which
            // ties the log line to this command.
            Guid guid = Guid.NewGuid();

            CmdStart76 cmd = new CmdStart76(this);
            cmd.DevType = (byte)listChl[0].DevType;
            cmd.DevID = (byte)listChl[0].DevID;
            cmd.UnitID = listChl[0].UnitID;
            cmd.ChannelID = channelID;
            cmd.Guid = guid.ToByteArray();
            // CurrRange is taken from the first channel's ChgParalRange only, even when the list
            // holds several channels.
            cmd.CurrRange = listChl[0].ChgParalRange;
            // SetStep encodes the step program against the found device. On failure the command is
            // dropped and never saved. The parent gets EncodeStepFailed with the device type
            // narrowed to a byte, the device ID, 0 and cmd.ErrCode.
            if (!cmd.SetStep(step, dev))
            {
                LogErr(string.Format("设备{0}-{1} 设置工步数据包失败", listChl[0].DevType, listChl[0].DevID));
                SendMsgToParent(NetEvent.type.EncodeStepFailed, (byte)(int)listChl[0].DevType, listChl[0].DevID, 0, cmd.ErrCode);
                return;
            }
            // In this version the barcodes, names and channel list are assigned only after SetStep
            // succeeds, so encoding runs without them.
            cmd.ListBarcode = listBarcode;
            cmd.StepFileName = step.StepFileName;
            cmd.TestName = step.TestName;
            cmd.ListChl = listChl;
            // Each channel that has parallel partners becomes one group, with itself first and
            // then its ParallChls. For example, channel 1 paralleled with 2 and 3 gives [1, 2, 3].
            // Channels without partners add no group, so ListParalChl stays empty when nothing is
            // paralleled.
            foreach (Channel chl in listChl)
            {
                if (chl.ParallChls.Count > 0)
                {
                    List<Channel> listItem = new List<Channel>();
                    listItem.Add(chl);
                    listItem.AddRange(chl.ParallChls);
                    cmd.ListParalChl.Add(listItem);
                }
            }
            cmd.ListMap = GetStartMap(listChl);
            // SetBarcodeCmd is called after ListBarcode, ListChl and ListMap are all assigned, so
            // it sees their final values.
            cmd.SetBarcodeCmd();
            LogHit(string.Format("发送启动测试命令，{0}-{1}-{2}-0x{3:X}, 起始工步号:{4},GUID:{5}",
                listChl[0].DevType, listChl[0].DevID, listChl[0].UnitID, channelID, step.StartStepID, StrChg.BufToStr16(cmd.Guid)));
            // SaveCmd is the only hand-off of the built command; every earlier return leaves
            // nothing stored.
            SaveCmd(listChl[0].DevType, listChl[0].DevID, cmd);
        }

        /// <summary>
        /// 发送启动测试命令
        /// </summary>
        private void SendStart78(List<Channel> listChl, Step step, List<BarcodeDefine> listBarcode)
        {
            // This runs the same sequence as SendStart76 and differs only in building a
            // CmdStart78.
            ulong channelID = 0;
            channelID = GetStartChl(listChl);
            if (channelID == 0)
                return;

            Device dev = LookForDev(listChl[0].DevType, listChl[0].DevID);
            if (null == dev)
            {
                LogErr(string.Format("SendStart78 查找设备{0}-{1}失败", listChl[0].DevType, listChl[0].DevID));
                return;
            }

            Guid guid = Guid.NewGuid();

            CmdStart78 cmd = new CmdStart78(this);
            cmd.DevType = (byte)listChl[0].DevType;
            cmd.DevID = (byte)listChl[0].DevID;
            cmd.UnitID = listChl[0].UnitID;
            cmd.ChannelID = channelID;
            cmd.Guid = guid.ToByteArray();
            cmd.CurrRange = listChl[0].ChgParalRange;
            if (!cmd.SetStep(step, dev))
            {
                LogErr(string.Format("设备{0}-{1} 设置工步数据包失败", listChl[0].DevType, listChl[0].DevID));
                SendMsgToParent(NetEvent.type.EncodeStepFailed, (byte)(int)listChl[0].DevType, listChl[0].DevID, 0, cmd.ErrCode);
                return;
            }
            cmd.ListBarcode = listBarcode;
            cmd.StepFileName = step.StepFileName;
            cmd.TestName = step.TestName;
            cmd.ListChl = listChl;
            foreach (Channel chl in listChl)
            {
                if (chl.ParallChls.Count > 0)
                {
                    List<Channel> listItem = new List<Channel>();
                    listItem.Add(chl);
                    listItem.AddRange(chl.ParallChls);
                    cmd.ListParalChl.Add(listItem);
                }
            }
            cmd.ListMap = GetStartMap(listChl);
            cmd.SetBarcodeCmd();
            LogHit(string.Format("发送启动测试命令，{0}-{1}-{2}-0x{3:X}, 起始工步号:{4},GUID:{5}",
                listChl[0].DevType, listChl[0].DevID, listChl[0].UnitID, channelID, step.StartStepID, StrChg.BufToStr16(cmd.Guid)));
            SaveCmd(listChl[0].DevType, listChl[0].DevID, cmd);
        }

        /// <summary>
        /// 发送启动测试命令
        /// </summary>
        private void SendStart79(List<Channel> listChl, Step step, List<BarcodeDefine> listBarcode)
        {
            // This runs the same sequence again, building a CmdStart79.
            ulong channelID = 0;
            channelID = GetStartChl(listChl);
            if (channelID == 0)
                return;

            Device dev = LookForDev(listChl[0].DevType, listChl[0].DevID);
            if (null == dev)
            {
                LogErr(string.Format("SendStart79 查找设备{0}-{1}失败", listChl[0].DevType, listChl[0].DevID));
                return;
            }

            Guid guid = Guid.NewGuid();

            CmdStart79 cmd = new CmdStart79(this);
            cmd.DevType = (byte)listChl[0].DevType;
            cmd.DevID = (byte)listChl[0].DevID;
            cmd.UnitID = listChl[0].UnitID;
            cmd.ChannelID = channelID;
            cmd.Guid = guid.ToByteArray();
            cmd.CurrRange = listChl[0].ChgParalRange;
            if (!cmd.SetStep(step, dev))
            {
                LogErr(string.Format("设备{0}-{1} 设置工步数据包失败", listChl[0].DevType, listChl[0].DevID));
                SendMsgToParent(NetEvent.type.EncodeStepFailed, (byte)(int)listChl[0].DevType, listChl[0].DevID, 0, cmd.ErrCode);
                return;
            }
            cmd.ListBarcode = listBarcode;
            cmd.StepFileName = step.StepFileName;
            cmd.TestName = step.TestName;
            cmd.ListChl = listChl;
            foreach (Channel chl in listChl)
            {
                if (chl.ParallChls.Count > 0)
                {
                    List<Channel> listItem = new List<Channel>();
                    listItem.Add(chl);
                    listItem.AddRange(chl.ParallChls);
                    cmd.ListParalChl.Add(listItem);
                }
            }
            cmd.ListMap = GetStartMap(listChl);
            cmd.SetBarcodeCmd();
            LogHit(string.Format("发送启动测试命令，{0}-{1}-{2}-0x{3:X}, 起始工步号:{4},GUID:{5}",
                listChl[0].DevType, listChl[0].DevID, listChl[0].UnitID, channelID, step.StartStepID, StrChg.BufToStr16(cmd.Guid)));
            SaveCmd(listChl[0].DevType, listChl[0].DevID, cmd);
        }

        /// <summary>
        /// 发送启动测试命令
        /// </summary>
        private void SendStart80(List<Channel> listChl, Step step, List<BarcodeDefine> listBarcode, object parent = null)
        {
            // Unlike versions 76 to 79, this version stores the optional parent object on the
            // command and assigns ListChl before SetStep rather than after it.
            ulong channelID = 0;
            channelID = GetStartChl(listChl);
            if (channelID == 0)
                return;

            Device dev = LookForDev(listChl[0].DevType, listChl[0].DevID);
            if (null == dev)
            {
                LogErr(string.Format("SendStart80 查找设备{0}-{1}失败", listChl[0].DevType, listChl[0].DevID));
                return;
            }

            Guid guid = Guid.NewGuid();

            CmdStart80 cmd = new CmdStart80(this);
            cmd.Parent = parent;
            cmd.DevType = (byte)listChl[0].DevType;
            cmd.DevID = (byte)listChl[0].DevID;
            cmd.UnitID = listChl[0].UnitID;
            cmd.ChannelID = channelID;
            cmd.Guid = guid.ToByteArray();
            cmd.CurrRange = listChl[0].ChgParalRange;
            cmd.ListChl = listChl;
            if (!cmd.SetStep(step, dev))
            {
                LogErr(string.Format("设备{0}-{1} 设置工步数据包失败", listChl[0].DevType, listChl[0].DevID));
                SendMsgToParent(NetEvent.type.EncodeStepFailed, (byte)(int)listChl[0].DevType, listChl[0].DevID, 0, cmd.ErrCode);
                return;
            }

            cmd.ListBarcode = listBarcode;
            cmd.StepFileName = step.StepFileName;
            cmd.TestName = step.TestName;
            // SN is copied from the step only after encoding succeeds; versions 76 to 79 never set
            // it.
            cmd.SN = step.SN;
            foreach (Channel chl in listChl)
            {
                if (chl.ParallChls.Count > 0)
                {
                    List<Channel> listItem = new List<Channel>();
                    listItem.Add(chl);
                    listItem.AddRange(chl.ParallChls);
                    cmd.ListParalChl.Add(listItem);
                }
            }
            cmd.ListMap = GetStartMap(listChl);
            cmd.SetBarcodeCmd();
            LogHit(string.Format("发送启动测试命令，{0}-{1}-{2}-0x{3:X}, 起始工步号:{4},GUID:{5}",
                listChl[0].DevType, listChl[0].DevID, listChl[0].UnitID, channelID, step.StartStepID, StrChg.BufToStr16(cmd.Guid)));
            SaveCmd(listChl[0].DevType, listChl[0].DevID, cmd);
        }

        /// <summary>
        /// 发送启动测试命令
        /// </summary>
        private void SendStart81(List<Channel> listChl, Step step, List<BarcodeDefine> listBarcode, object parent = null)
        {
            // This runs the same sequence as SendStart80, with a parent and an early ListChl, but
            // builds a CmdStart81.
            ulong channelID = 0;
            channelID = GetStartChl(listChl);
            if (channelID == 0)
                return;

            Device dev = LookForDev(listChl[0].DevType, listChl[0].DevID);
            if (null == dev)
            {
                LogErr(string.Format("SendStart81 查找设备{0}-{1}失败", listChl[0].DevType, listChl[0].DevID));
                return;
            }

            Guid guid = Guid.NewGuid();

            CmdStart81 cmd = new CmdStart81(this);
            cmd.Parent = parent;
            cmd.DevType = (byte)listChl[0].DevType;
            cmd.DevID = (byte)listChl[0].DevID;
            cmd.UnitID = listChl[0].UnitID;
            cmd.ChannelID = channelID;
            cmd.Guid = guid.ToByteArray();
            cmd.CurrRange = listChl[0].ChgParalRange;
            cmd.ListChl = listChl;
            if (!cmd.SetStep(step, dev))
            {
                LogErr(string.Format("设备{0}-{1} 设置工步数据包失败", listChl[0].DevType, listChl[0].DevID));
                SendMsgToParent(NetEvent.type.EncodeStepFailed, (byte)(int)listChl[0].DevType, listChl[0].DevID, 0, cmd.ErrCode);
                return;
            }

            cmd.ListBarcode = listBarcode;
            cmd.StepFileName = step.StepFileName;
            cmd.TestName = step.TestName;
            cmd.SN = step.SN;
            foreach (Channel chl in listChl)
            {
                if (chl.ParallChls.Count > 0)
                {
                    List<Channel> listItem = new List<Channel>();
                    listItem.Add(chl);
                    listItem.AddRange(chl.ParallChls);
                    cmd.ListParalChl.Add(listItem);
                }
            }
            cmd.ListMap = GetStartMap(listChl);
            cmd.SetBarcodeCmd();
            LogHit(string.Format("发送启动测试命令，{0}-{1}-{2}-0x{3:X}, 起始工步号:{4},GUID:{5}",
                listChl[0].DevType, listChl[0].DevID, listChl[0].UnitID, channelID, step.StartStepID, StrChg.BufToStr16(cmd.Guid)));
            SaveCmd(listChl[0].DevType, listChl[0].DevID, cmd);
        }

        /// <summary>
        /// 发送启动测试命令
        /// </summary>
        private void SendStart82(List<Channel> listChl, Step step, List<BarcodeDefine> listBarcode, List<StepDefine> stepList = null, object parent = null, bool bIsBusIndexMap = false)
        {
            // Version 82 goes through the common pretreatment path with device type WBCS8000, not
            // straight to SendStart82Child.
            PretreatmentStartChl(DevType.type.WBCS8000, listChl, step, listBarcode, stepList, parent, bIsBusIndexMap);
        }

        /// <summary>
        /// 发送启动测试命令
        /// </summary>
        private void SendStart82Child(List<Channel> listChl, Step step, List<BarcodeDefine> listBarcode, List<StepDefine> stepList = null, object parent = null, StepStartXmlInfo xmlInfo = null)
        {
            // A non-null stepList switches to per-channel step programs. In that case the shared
            // step is still used for its file name, test name, SMBus/GARRAVEX settings and start step
            // ID.
            bool bIsMultiStep = (null != stepList);
            // SplitByUnit returns one channel list per unit. An empty result ends the call with
            // only a log line, so no EncodeStepFailed reaches the parent.
            List<List<Channel>> listUnit = SplitByUnit(listChl);
            if (listUnit.Count <= 0)
            {
                LogFile.LogErr("启动的通道个数为0");
                return;
            }
            // The command is created before the device lookup so the per-unit start entries can be
            // collected into it. If the device is missing below, the command is discarded unsaved.
            CmdStart82 cmd = new CmdStart82(this);
            cmd.Parent = parent;
            cmd.XmlInfo = xmlInfo;
            cmd.AllowStartConfirm82 = AllowStartConfirm82;
            // One StartChl is added per unit. Its unit comes from that group's first channel, and
            // nChlID comes from GetStartChl on that group alone, cast to uint. Because the
            // channels travel in ListStartChl, the header ChannelID is set to 0 further down.
            foreach (List<Channel> listItem in listUnit)
            {
                BTSCS.PacketSendStep80.StartChl oneUnitStartChls = new BTSCS.PacketSendStep80.StartChl();
                oneUnitStartChls.btUnitID = listItem[0].UnitID;
                oneUnitStartChls.nChlID = (uint)GetStartChl(listItem);
                cmd.ListStartChl.Add(oneUnitStartChls);
            }

            Device dev = LookForDev(listChl[0].DevType, listChl[0].DevID);
            if (null == dev)
            {
                LogErr(string.Format("SendStart82 查找设备{0}-{1}失败", listChl[0].DevType, listChl[0].DevID));
                return;
            }
            
            // The first channel's accuracy flag is applied to every step that gets encoded, in
            // both single-step and per-channel mode.
            bool bIsAccuracy = listChl[0].Is10000Accuracy;
            // SetStartTempMap is declared for CmdStart76, so this call relies on CmdStart82
            // converting to that type. It fills the temperature-box, water, pressure, work-mode
            // and height-gauge maps before the header is set.
            SetStartTempMap(cmd, dev, listChl);

            Guid guid = Guid.NewGuid();

            cmd.DevType = (byte)listChl[0].DevType;
            cmd.DevID = (byte)listChl[0].DevID;
            cmd.UnitID = listChl[0].UnitID;
            cmd.ChannelID = 0;
            cmd.Guid = guid.ToByteArray();
            cmd.CurrRange = listChl[0].ChgParalRange;
            cmd.ListBarcode = listBarcode;
            cmd.StepFileName = step.StepFileName;
            cmd.TestName = step.TestName;
            cmd.ListChl = listChl;
            if (!bIsMultiStep)
            {
                // The flag is written into the step items themselves, so the caller's Step still
                // carries it after this call returns.
                foreach (StepItem item in step.ListStep)
                {
                    item.Limit.Is10000Accuracy = bIsAccuracy;
                }
                if (!cmd.SetStep(step, dev))
                {
                    LogErr(string.Format("设备{0}-{1} 设置工步数据包失败", listChl[0].DevType, listChl[0].DevID));
                    SendMsgToParent(NetEvent.type.EncodeStepFailed, (byte)(int)listChl[0].DevType, listChl[0].DevID, 0, cmd.ErrCode);
                    return;
                }
                // In single-step mode SN is set only after SetStep succeeds.
                cmd.SN = step.SN;
            }
            else
            {
                // temp holds the step program of the first channel found in stepList. It supplies
                // the shared default settings and the encoded conditions reused by later channels.
                Step temp = null;
                foreach (List<Channel> itemList in listUnit)
                {
                    foreach (Channel itemChl in itemList)
                    {
                        // The lookup key is "DevID-UnitID-ChlID"; for example, device 1, unit 2,
                        // channel 5 gives "1-2-5". DevID comes from the group's first channel. A
                        // channel with no entry (index -1) is skipped and gets no step program.
                        string key = string.Format("{0}-{1}-{2}", itemList[0].DevID, itemChl.UnitID, itemChl.ChlID);
                        int indexTemp = StepDefine.CheckIfChlExist(stepList, key);
                        if (indexTemp != -1)
                        {
                            foreach (var item in stepList[indexTemp].ChlStep.ListStep)
                            {
                                item.Limit.Is10000Accuracy = bIsAccuracy;
                            }
                            // For each channel after the first match, each step at position i gets
                            // the first match's ListEncodeCndBuf entries appended, and its
                            // AllEncodeCndMap slots 0 to 4 overwritten. This runs up to the
                            // shorter of the two step lists, so 4 steps against 6 copies positions
                            // 0 to 3 only. It happens before SetChlStep, so those conditions are
                            // encoded with this channel.
                            if (null != temp)
                            {
                                for (int i = 0; i < Math.Min(temp.ListStep.Count, stepList[indexTemp].ChlStep.ListStep.Count); ++i)
                                {
                                    stepList[indexTemp].ChlStep.ListStep[i].ListEncodeCndBuf.AddRange(temp.ListStep[i].ListEncodeCndBuf);
                                    for (int j = 0; j < 5; ++j)
                                    {
                                        stepList[indexTemp].ChlStep.ListStep[i].AllEncodeCndMap[j] = temp.ListStep[i].AllEncodeCndMap[j];
                                    }
                                }
                            }
                            // Each matched channel is encoded with its own step program and the
                            // channel itself.
                            cmd.SetChlStep(stepList[indexTemp].ChlStep, itemChl, dev);
                            // SetStepDefSetting runs once, for the first matched channel only. Its
                            // failure reports EncodeStepFailed and drops the command. If no
                            // channel matches at all, it never runs.
                            if (null == temp)
                            {
                                temp = stepList[indexTemp].ChlStep;
                                if (!cmd.SetStepDefSetting(stepList[indexTemp].ChlStep))
                                {
                                    LogFile.LogErr("设置工步数据包失败");
                                    SendMsgToParent(NetEvent.type.EncodeStepFailed, (byte)(int)listChl[0].DevType, listChl[0].DevID, 0, cmd.ErrCode);
                                    return;
                                }
                            }
                        }
                    }
                }
                // SN comes from the first stepList entry, whichever channels actually matched.
                cmd.SN = stepList[0].ChlStep.SN;
            }


            foreach (Channel chl in listChl)
            {
                if (chl.ParallChls.Count > 0)
                {
                    List<Channel> listItem = new List<Channel>();
                    listItem.Add(chl);
                    listItem.AddRange(chl.ParallChls);
                    cmd.ListParalChl.Add(listItem);
                }
            }
            // The start map is built from the whole channel list, across all units.
            cmd.ListMap = GetStartMap(listChl);
            cmd.SetBarcodeCmd();
            // This runs after the maps and barcodes are set, just before SMBus/GARRAVEX encoding. The
            // order is kept as shown.
            InitListChlVirtualAux(listChl);
            cmd.SetSmbusAndGARRAVEX(step);
            // Unit and channel are left out of this log line because one command here can span
            // several units.
            LogHit(string.Format("发送启动测试命令，{0}-{1}, 起始工步号:{2},GUID:{3}",
                listChl[0].DevType, listChl[0].DevID, step.StartStepID, StrChg.BufToStr16(cmd.Guid)));
            SaveCmd(listChl[0].DevType, listChl[0].DevID, cmd);
        }

        /// <summary>
        /// Fills the command's auxiliary device maps for the given channels from the device's
        /// mapping tables. Each kind of map is filled only when the device has entries for it.
        /// </summary>
        private void SetStartTempMap(CmdStart76 cmd, Device dev, List<Channel> listChl)
        {
            //温度
            List<TempBoxMapItem> lstAll = new List<TempBoxMapItem>();
            // Channels that have no temperature-box entry are skipped.
            foreach (Channel chl in listChl)
            {
                TempBoxMapItem item = dev.TempMap.LookForChl(chl.UnitID, chl.ChlID);
                if (null == item)
                {
                    continue;
                }
                lstAll.Add(item);
            }
            // Entries are grouped by Key, keeping the order in which keys first appear and the
            // channel order within each group. For example, channels A and B under key K1 and C
            // under K2 give [[A, B], [C]]. When no channel has an entry, ListTempBoxMap is left as
            // it was rather than set to an empty list.
            if (lstAll.Count > 0)
            {
                var queryTableData = from table in lstAll
                                     group table by table.Key into newTable
                                     select newTable;
                List<List<TempBoxMapItem>> temp = new List<List<TempBoxMapItem>>();
                foreach (var newTable in queryTableData)
                {
                    temp.Add(newTable.ToList());
                }
                cmd.ListTempBoxMap = temp;
            }

            //水流
            if (dev.DicOtherDevMap.ContainsKey(OtherDev.type.WaterBox) && dev.DicOtherDevMap[OtherDev.type.WaterBox].Count > 0)
            {
                // The ContainsKey and Count check before this loop avoids a KeyNotFoundException
                // when the device has no water-box table. For each channel, every WaterBox entry
                // with the same UnitID and ChlID is appended, so entries come out in channel
                // order. A channel listed twice adds its entries twice.
                foreach (Channel chl in listChl)
                {
                    var data = from table in dev.DicOtherDevMap[OtherDev.type.WaterBox]
                               where (table.UnitID == chl.UnitID && table.ChlID == chl.ChlID)
                               select table;
                    cmd.ListWaterMap.AddRange(data.ToList()); 
                }
            }
            //气压
            if (dev.DicOtherDevMap.ContainsKey(OtherDev.type.Preesure) && dev.DicOtherDevMap[OtherDev.type.Preesure].Count > 0)
            {
                // Pressure entries are gathered into ListPressureMap by the same per-channel match
                // on UnitID and ChlID.
                foreach (Channel chl in listChl)
                {
                    var data = from table in dev.DicOtherDevMap[OtherDev.type.Preesure]
                               where (table.UnitID == chl.UnitID && table.ChlID == chl.ChlID)
                               select table;
                    cmd.ListPressureMap.AddRange(data.ToList());
                }
            }
            if (dev.DicOtherDevMap.ContainsKey(OtherDev.type.WorkMode) && dev.DicOtherDevMap[OtherDev.type.WorkMode].Count > 0)
            {
                // WorkMode entries go into ListTempModeMap, matched the same way.
                foreach (Channel chl in listChl)
                {
                    var data = from table in dev.DicOtherDevMap[OtherDev.type.WorkMode]
                               where (table.UnitID == chl.UnitID && table.ChlID == chl.ChlID)
                               select table;
                    cmd.ListTempModeMap.AddRange(data.ToList());
                }
            }
            if (dev.DicOtherDevMap.ContainsKey(OtherDev.type.HeightGauge) && dev.DicOtherDevMap[OtherDev.type.HeightGauge].Count > 0)
            {
                // HeightGauge entries go into ListHeightGuageMap, matched the same way, and this
                // is the last map filled.
                foreach (Channel chl in listChl)
                {
                    var data = from table in dev.DicOtherDevMap[OtherDev.type.HeightGauge]
                               where (table.UnitID == chl.UnitID && table.ChlID == chl.ChlID)
                               select table;
                    cmd.ListHeightGuageMap.AddRange(data.ToList());
                }
            }
        }
    }
}
