/*
 * Resets a channel's test to a given step, choosing the encoding path by device type.
 * SendResetStep sends the 80 and 81 types to builders that create a GUID, encode the step into a
 * command and store it with SaveCmd. The 82, BTS793/BTS8 and Plus types go through a mapping
 * chain. First PreResetStep can apply the auxiliary-channel CAN mapping loaded from MySql to a
 * clone of the step. Then SendRestStepBusIndexMap can remap bus indexes from each stored
 * BusIndexMap. Last, SendRestStepAdapterMap sets the adapter values in StepGlobalPrt and calls the
 * builder for the type. Encoding failures reach the parent as EncodeStepFailed, and SendResetStep
 * then posts a ResetStep event in every case.
 */
using System;
using System.Collections.Generic;
using BTSCS;
using Common;
using Google.ProtocolBuffers;

namespace Network
{
    using Step = Common.Step;
    using GARRAVEX = Common.GARRAVEX;
    public partial class Client
    {
        //开始工步，自动生成GUID
        public void SendResetStep(Channel chl, Step step, Object parent = null, bool bIsBusIndexMap = false, bool bRestGarravexMap = true)
        {
            LogHit(string.Format("通道{0}重置工步", chl.ToString()));

            // The 80 and 81 builders take only the channel, step and parent; the two mapping flags
            // reach only the 82, BTS793/BTS8 and Plus paths.
            if (chl.DevType == DevType.type.VeldedorBTS)
            {
                SendResetStep80(chl, step, parent);
            }
            else if (chl.DevType == DevType.type.AndBTS)
            {
                SendResetStep81(chl, step, parent);
            }
            else if (chl.DevType == DevType.type.BtsRTUMachine)
            {
                SendResetStep82(chl, step, parent, bIsBusIndexMap, bRestGarravexMap);
            }
            else if (chl.DevType == DevType.type.BTS793 || chl.DevType == DevType.type.BTS8)
            {
                SendResetStep83(chl, step, parent, bIsBusIndexMap, bRestGarravexMap);
            }
            else if (DevType.IsPlus(chl.DevType))
            {
                SendResetStep85(chl, step, parent, bIsBusIndexMap, bRestGarravexMap);
            }
            else
            {
                LogErr(string.Format("暂不支持设备类型{0}",chl.DevType));
            }

            // This event is posted after dispatch even when the type was unsupported or a builder
            // returned early without storing a command.
            SendMsgToParent(NetEvent.type.ResetStep, (byte)chl.DevType, chl.DevID, 0, chl);
        }

        private void SendResetStep80(Channel chl, Step step, Object parent = null)
        {
            Device dev = LookForDev(chl.DevType, chl.DevID);
            if (dev == null)
            {
                LogErr(string.Format("SendResetStep80 查找设备{0}-{1}失败", chl.DevType, chl.DevID));
                return;
            }
            // A fresh GUID is made for each reset. Its bytes go into the command and are logged in
            // hex below.
            Guid guid = System.Guid.NewGuid();

            CmdResetStep80 cmd = new CmdResetStep80(this);
            cmd.Parent = parent;
            cmd.DevType = (byte)chl.DevType;
            // DevID and ChlID are narrowed to byte, so values above 255 keep only their low eight
            // bits.
            cmd.DevID = (byte)chl.DevID;
            cmd.UnitID = chl.UnitID;
            cmd.ChlID = (byte)chl.ChlID;
            cmd.Guid = guid.ToByteArray();

            // The 80, 81 and 82 builders take the current range from ChgParalRange, while the 83
            // builder uses ChgCurrRange.
            cmd.CurrRange = chl.ChgParalRange;

            // SetStep encodes the step against the device. On failure cmd.ErrCode is sent to the
            // parent and nothing is stored.
            if (!cmd.SetStep(step, dev))
            {
                LogErr(string.Format("设备{0}-{1} 设置工步数据包失败", chl.DevType, chl.DevID));
                SendMsgToParent(NetEvent.type.EncodeStepFailed, (byte)chl.DevType, chl.DevID, 0, cmd.ErrCode);
                return;
            }
            // Here the file and test names are set only after encoding succeeds; the 82 and 83
            // builders set them before SetStep.
            cmd.StepFileName = step.StepFileName;
            cmd.TestName = step.TestName;

            cmd.sysConfig = sysConfig;

            // The command is stored under its device type and ID; this method never calls SendCmd.
            SaveCmd(chl.DevType, chl.DevID, cmd);

            LogHit(string.Format("发送重置命令，{0}, 重置工步号:{1},GUID:{2}",
                chl.ToString(), step.StartStepID, StrChg.BufToStr16(cmd.Guid)));

        }

        /// <summary>
        /// Follows the same order as SendResetStep80 but builds a CmdResetStep81: device lookup,
        /// GUID, SetStep, names, config, then SaveCmd.
        /// </summary>
        private void SendResetStep81(Channel chl, Step step, Object parent = null)
        {
            Device dev = LookForDev(chl.DevType, chl.DevID);
            if (dev == null)
            {
                LogErr(string.Format("SendResetStep81 查找设备{0}-{1}失败", chl.DevType, chl.DevID));
                return;
            }
            Guid guid = System.Guid.NewGuid();

            CmdResetStep81 cmd = new CmdResetStep81(this);
            cmd.Parent = parent;
            cmd.DevType = (byte)chl.DevType;
            cmd.DevID = (byte)chl.DevID;
            cmd.UnitID = chl.UnitID;
            cmd.ChlID = (byte)chl.ChlID;
            cmd.Guid = guid.ToByteArray();

            cmd.CurrRange = chl.ChgParalRange;

            if (!cmd.SetStep(step, dev))
            {
                LogErr(string.Format("设备{0}-{1} 设置工步数据包失败", chl.DevType, chl.DevID));
                SendMsgToParent(NetEvent.type.EncodeStepFailed, (byte)chl.DevType, chl.DevID, 0, cmd.ErrCode);
                return;
            }

            cmd.StepFileName = step.StepFileName;
            cmd.TestName = step.TestName;

            cmd.sysConfig = sysConfig;
            SaveCmd(chl.DevType, chl.DevID, cmd);

            LogHit(string.Format("发送重置命令，{0}, 重置工步号:{1},GUID:{2}",
                chl.ToString(), step.StartStepID, StrChg.BufToStr16(cmd.Guid)));

        }


        /// <summary>
        /// The wrapper passes the fixed type BtsRTUMachine into PreResetStep. That type, not
        /// chl.DevType, is what SendRestStepAdapterMap later uses to pick SendResetStep82Child.
        /// </summary>
        private void SendResetStep82(Channel chl, Step step, Object parent = null, bool bIsBusIndexMap = false, bool bRestGarravexMap = true)
        {
            PreResetStep(DevType.type.BtsRTUMachine, chl, step, parent, bIsBusIndexMap, bRestGarravexMap);
        }

        private void SendResetStep83(Channel chl, Step step, Object parent = null, bool bIsBusIndexMap = false, bool bRestGarravexMap = true)
        {
            // BTS793 is passed even when the channel is a BTS8. Both end up in
            // SendResetStep83Child, because SendRestStepAdapterMap sends both types to that
            // builder.
            PreResetStep(DevType.type.BTS793, chl, step, parent, bIsBusIndexMap, bRestGarravexMap);
 
        }

        /// <summary>
        ///  辅通CAN有dbc，（辅通CAN通讯仅设备发送自动重置步骤时唯一支持映射方式，故有dbc的启用映射)
        /// 已映射过的dbc映射关系和总线新关系，正在使用采集点重置步骤已经除去辅通CAN通讯且有dbc的映射，可在重置时判断
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="Chl"></param>
        /// <param name="step"></param>
        /// <param name="parent"></param>
        public void PreResetStep(DevType.type devType, Channel Chl, Step step, Object parent = null, bool bIsBusIndexMap = false, bool bRestGarravexMap = true)
        {
            // Any exception in the chain is caught and written to the log file, so the caller sees
            // no error and the parent gets no EncodeStepFailed for it.
            try
            {
                // The database CAN mapping is used only when the step has an auxiliary-channel GARRAVEX
                // and GARRAVEX remapping is enabled; otherwise the step goes straight on to bus-index
                // mapping.
                if (step.HasAuxChlGARRAVEX() == false || bRestGarravexMap == false)
                {
                    SendRestStepBusIndexMap(devType, Chl, step, parent, bIsBusIndexMap, bRestGarravexMap);//include adaptermap
                }
                else
                {
                    // The auxiliary CAN mapping rows are read for this single channel from the
                    // database at SvrIP.
                    List<AuxCanIndexMap> listAuxChlBusIndexMap = Common.MySql.GetAllListAuxCANBusIndexMap(SvrIP, new List<Channel>() { Chl });
                    // With auxiliary GARRAVEX but no stored mapping at all, the reset is refused and
                    // the parent gets EncodeStepFailed.
                    if (listAuxChlBusIndexMap.Count <= 0)
                    {
                        String strLog = "重置工步, 未进行辅助通道CAN通讯采样点映射!";
                        LogFile.LogErr(strLog);
                        this.SendMsgToParent(NetEvent.type.EncodeStepFailed, (byte)Chl.DevType, Chl.DevID, 0, strLog);
                        return;
                    }
                    String strLogChlName = $"{Chl.DevUid}-{Chl.UnitID}-{Chl.ChlID}";

                    // The match uses DevUid, the display unit ID and the channel ID, while
                    // strLogChlName shows UnitID instead of UnitIDDisplay.
                    AuxCanIndexMap auxMap = listAuxChlBusIndexMap.Find(p => p.DevUid == Chl.DevUid && p.UnitIDDisplay == Chl.UnitIDDisplay && p.ChlID == Chl.ChlID);
                    // When rows exist but none match this channel, the step goes on without
                    // auxiliary mapping, with bRestGarravexMap passed as true. The error is logged
                    // after that call returns.
                    if (auxMap == null)
                    {
                        SendRestStepBusIndexMap(devType, Chl, step, parent, bIsBusIndexMap, true);
                        LogFile.LogErr($"重置工步, 未找到通道{strLogChlName}辅助通道CAN接口");
                        return;
                    }

                    // Sampling signal, auxiliary bus map and custom-variable mapping are applied
                    // to the result of step.Clone(), not to step. The variables are recalculated
                    // last with an empty list and false, after the bus map is in place.
                    Step stepSet = step.Clone();
                    stepSet.SetSamplingSignal(auxMap);

                    stepSet.SetAuxChlBusIndexMap(auxMap);//辅通CAN使用采样序号对应的CAN总线序号  
                    stepSet.CalcGarravexSmbusCustomVar(new List<int>() { }, false);

                    // Passing true here keeps the bRestGarravexMap value already known: this
                    // branch is only reached when that flag was true.
                    SendRestStepBusIndexMap(devType, Chl, stepSet, parent, bIsBusIndexMap, true);


                }
            }
            catch (Exception ex)
            {
                LogFile.LogErr(ex.ToString());
            }
            return;
        }
        /// <summary>
        /// BusIndexMap，自动小循环的底层已有的映射重置，基于SendRestStepAdapterMap
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="chl"></param>
        /// <param name="step"></param>
        /// <param name="parent"></param>
        public void SendRestStepBusIndexMap(DevType.type devType, Channel chl, Step step, Object parent = null, bool bIsBusIndexMap = false, bool bRestGarravexMap = true)
        {
            try
            {
                // Remapping needs both flags. With either one false the step goes straight to the
                // adapter map, unchanged.
                if (bIsBusIndexMap == false || bRestGarravexMap == false)
                {
                    SendRestStepAdapterMap(devType, chl, step, parent);
                    return;
                }

                Dictionary<GARRAVEX.Type, List<uint>> stepBusIndex = step.GetStepBusIndex();
                int nBusCanIndexCount = step.GetCanBusIndexCount(stepBusIndex);
                int nBusRs485IndexCount = step.GetRs485BusIndexCount(stepBusIndex);
                // A step that uses no CAN and no RS485 bus indexes skips the database lookup and
                // is sent as it is.
                if (nBusCanIndexCount == 0 && nBusRs485IndexCount == 0)
                {
                    SendRestStepAdapterMap(devType, chl, step, parent);
                    return;
                }
                LogFile.LogHit("重置工步启用总线序号映射");

                String strServerIp = SvrIP;
                List<Channel> lstChls = new List<Channel>() { chl };
                // If no mapping rows come back, the loop below runs zero times and no reset
                // command is built for the channel.
                List<BusIndexMap> listBusIndexMap = Common.MySql.GetListBusIndexMap(strServerIp, lstChls);

                foreach (BusIndexMap map in listBusIndexMap)
                {
                    String strLogChlName = $"{map.DevUid}-{map.UnitID}-{map.ChlID}";
                    // A map that offers fewer indexes than the step uses is skipped. For example,
                    // a step using 3 CAN indexes against a map listing 2 is logged and skipped.
                    if (map.ListCanBusIndex.Count < nBusCanIndexCount)
                    {
                        LogFile.LogErr($"重置工步, 通道{strLogChlName},映射的CAN总线序号数小于工步中CAN总线序号数{nBusCanIndexCount}");
                        continue;
                    }
                    if (map.ListRs485BusIndex.Count < nBusRs485IndexCount)
                    {
                        LogFile.LogErr($"重置工步, 通道{strLogChlName},映射的RS485总线序号数小于工步中RS485总线序号数{nBusRs485IndexCount}");
                        continue;
                    }

                    //已经使用了本地辅助通道dbc的映射，需重新安原dbc的映射方式，防止setbusIndexMap的预处理
                    stepBusIndex = step.GetStepBusIndex();
                    step.SetBusIndexMap(stepBusIndex, map.ListCanBusIndex, map.ListRs485BusIndex, map.ListMsgChl);  //重置工步时，辅通CAN重新映射

                    //重置smubs、GARRAVEX、CAN协议的自定义变量映射
                    step.CalcGarravexSmbusCustomVar(new List<int>() { }, false);

                    // Each map that passes both count checks builds its own reset command. With
                    // two matching maps, two commands are stored for the same channel, and each
                    // time the same step object has been remapped in place.
                    SendRestStepAdapterMap(devType, chl, step, parent);

                }
            }
            catch (Exception ex)
            {
                LogErr(ex.ToString());
            }

            return;
        }

        /// <summary>
        /// AdapterMap映射，自动小循环的，剔除已有映射的重置
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="chl"></param>
        /// <param name="step"></param>
        /// <param name="parent"></param>
        public void SendRestStepAdapterMap(DevType.type devType, Channel chl, Step step, Object parent = null)
        {
            try
            {
                // The last aux ID used by the step is read first and becomes the start index for
                // the adapter values built from the stored map.
                uint nStgAuxStartIndex = step.GetUseEndAuxID();
                AdapterMapItem map = Common.MySql.GetAdapterMap(SvrIP, chl);
                //默认值
                AdapterRtDf dDef = new AdapterRtDf();

                // A stored map that HasValue gives adapter values built from it; otherwise a
                // default AdapterRtDf is used. Either way StepGlobalPrt is created if it is null
                // and its AdapterRtDf is replaced on the step passed in.
                if (map != null && map.HasValue())
                {
                    if (step.StepGlobalPrt == null)
                    {
                        step.StepGlobalPrt = new StepGlobalPrt();
                    }

                    step.StepGlobalPrt.AdapterRtDf = new AdapterRtDf(nStgAuxStartIndex, map);

                }
                else
                {
                    if (step.StepGlobalPrt == null)
                    {
                        step.StepGlobalPrt = new StepGlobalPrt();
                    }
                    step.StepGlobalPrt.AdapterRtDf = new AdapterRtDf();
                }
                // devType is the type fixed by the 82 or 83 wrapper, or given by the Plus caller.
                // A type that matches no branch builds nothing and reports nothing.
                if (devType == DevType.type.BtsRTUMachine)
                {
                    SendResetStep82Child(chl, step, parent);
                }
                else if (devType == DevType.type.BTS793 || devType == DevType.type.BTS8)
                {
                    SendResetStep83Child(chl, step, parent);
                }
                else if (DevType.IsPlus(devType))
                {
                    SendResetStep85Child(chl, step, parent);
                }


            }
            catch (Exception ex)
            {
                LogErr(ex.ToString());
            }

            return;
        }


        private void SendResetStep82Child(Channel chl, Step step, Object parent = null)
        {
            // A missing device stops the build before any command or GUID is created, with only an
            // error log and no parent event.
            Device dev = LookForDev(chl.DevType, chl.DevID);
            if (dev == null)
            {
                LogErr(string.Format("SendResetStep82 查找设备{0}-{1}失败", chl.DevType, chl.DevID));
                return;
            }

            Guid guid = System.Guid.NewGuid();

            CmdResetStep82 cmd = new CmdResetStep82(this);
            cmd.Parent = parent;
            cmd.DevType = (byte)chl.DevType;
            cmd.DevID = (byte)chl.DevID;
            cmd.UnitID = chl.UnitID;
            cmd.ChlID = (byte)chl.ChlID;
            cmd.Guid = guid.ToByteArray();
            cmd.CurrRange = chl.ChgParalRange;
            cmd.StepFileName = step.StepFileName;
            cmd.TestName = step.TestName;
            cmd.ListChl.Add(chl);
            cmd.sysConfig = sysConfig;

            // Every sub-step's limit takes the channel's 10000-accuracy flag before encoding. This
            // changes the step object shared with the caller.
            Boolean bIs10000 = chl.Is10000Accuracy;

            foreach (var item in step.ListStep)
            {
                item.Limit.Is10000Accuracy = bIs10000;
            }

            PacketSendStep80.StartChl startPara;
            startPara = new PacketSendStep80.StartChl();
            startPara.btUnitID = chl.UnitID;
            // GetModifyChl turns the one-channel list into the channel value of the start entry,
            // cast to UInt32, next to the unit ID.
            startPara.nChlID = (UInt32)GetModifyChl(cmd.ListChl);
            cmd.ListStartChl.Add(startPara);

            // When encoding fails the parent gets EncodeStepFailed, and InitVirtualAuxChl,
            // SetSmbusAndGARRAVEX and SaveCmd are all skipped.
            if (!cmd.SetStep(step, dev))
            {
                LogErr(string.Format("设备{0}-{1} 设置工步数据包失败", chl.DevType, chl.DevID));
                SendMsgToParent(NetEvent.type.EncodeStepFailed, (byte)chl.DevType, chl.DevID, 0, cmd.ErrCode);
                return;
            }

            //使用总线序号映射后重置步骤一并设置通道序号所映射的AuxMapIndex  20220620===（为了已有的smbus辅通的自定义变量映射方式）
            InitVirtualAuxChl(chl);

            // Smbus and GARRAVEX settings are attached only after SetStep has succeeded, taken
            // from the step as remapped earlier in the chain.
            cmd.SetSmbusAndGARRAVEX(step);

            // The finished command is stored under the device, as in the 80 and 81 paths; it is
            // not sent from here.
            SaveCmd(chl.DevType, chl.DevID, cmd);

            LogHit(string.Format("发送重置命令，{0}, 重置工步号:{1},GUID:{2}",
                chl.ToString(), step.StartStepID, StrChg.BufToStr16(cmd.Guid)));

        }

        private void SendResetStep83Child(Channel chl, Step step, Object parent = null)
        {
            Device dev = LookForDev(chl.DevType, chl.DevID);
            if (dev == null)
            {
                LogErr(string.Format("SendResetStep82 查找设备{0}-{1}失败", chl.DevType, chl.DevID));
                return;
            }

            Guid guid = System.Guid.NewGuid();

            //Rtdf配置
            String strAdapterRtDfXml = XmlStep.GetStepAdapterRtDfXmlStr(step);
            StepStartXmlInfo xmlInfo = null;

            //工步启动时的相关设置的XML存储
            if (step.XmlInfo != null)//借用工步启动xml字符串存储时再存一个
            {
                // An existing XmlInfo is reused and its AdapterMapXmlInfo overwritten, so the
                // step's own XmlInfo now carries the new adapter XML too.
                xmlInfo = step.XmlInfo;
                xmlInfo.AdapterMapXmlInfo = string.Empty;
                xmlInfo.AdapterMapXmlInfo = strAdapterRtDfXml;
            }
            else
            {
                // With no step XML, an info object is made only when the adapter XML is not blank;
                // otherwise cmd.XmlInfo stays null.
                if (string.IsNullOrWhiteSpace(strAdapterRtDfXml) == false)
                {
                    xmlInfo = new StepStartXmlInfo();
                    xmlInfo.AdapterMapXmlInfo = strAdapterRtDfXml;
                }
            }

            CmdResetStep83 cmd = new CmdResetStep83(this);
            cmd.Parent = parent;
            cmd.XmlInfo = xmlInfo;
            cmd.DevType = (byte)chl.DevType;
            cmd.DevID = (byte)chl.DevID;
            cmd.UnitID = chl.UnitID;
            cmd.ChlID = (byte)chl.ChlID;
            cmd.Guid = guid.ToByteArray();
            // This builder takes the current range from ChgCurrRange, cast to float.
            cmd.CurrRange = (float)chl.ChgCurrRange;
            cmd.StepFileName = step.StepFileName;
            cmd.TestName = step.TestName;
            cmd.ListChl.Add(chl);
            cmd.sysConfig = sysConfig;


            // Same accuracy propagation as the 82 builder; the flag is written into each sub-step
            // limit of the shared step before SetStep reads it.
            Boolean bIs10000 = chl.Is10000Accuracy;
            foreach (var item in step.ListStep)
            {
                item.Limit.Is10000Accuracy = bIs10000;
            }

            PacketSendStep80.StartChl startPara;
            startPara = new PacketSendStep80.StartChl();
            startPara.btUnitID = chl.UnitID;
            startPara.nChlID = (UInt32)GetModifyChl(cmd.ListChl);
            cmd.ListStartChl.Add(startPara);


            // As in the 82 path, the command is not queued if encoding fails.
            if (!cmd.SetStep(step, dev))
            {
                LogErr(string.Format("设备{0}-{1} 设置工步数据包失败", chl.DevType, chl.DevID));
                SendMsgToParent(NetEvent.type.EncodeStepFailed, (byte)chl.DevType, chl.DevID, 0, cmd.ErrCode);
                return;
            }

            //使用总线序号映射后重置步骤一并设置通道序号所映射的AuxMapIndex  20220620===（为了已有的smbus辅通的自定义变量映射方式）
            InitVirtualAuxChl(chl);

            // Attached after InitVirtualAuxChl, as in the 82 builder, so the virtual aux channels
            // are set up before the Smbus and GARRAVEX settings are applied.
            cmd.SetSmbusAndGARRAVEX(step);

            SaveCmd(chl.DevType, chl.DevID, cmd);

            LogHit(string.Format("发送重置命令，{0}, 重置工步号:{1},GUID:{2}",
                chl.ToString(), step.StartStepID, StrChg.BufToStr16(cmd.Guid)));

        }
   }
}
