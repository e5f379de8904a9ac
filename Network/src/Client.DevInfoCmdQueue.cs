using System;
using System.Collections.Generic;
using System.Linq;

#if MSSQL
#else
#endif

using Common;

namespace Network
{
    public partial class Client : OnLineEx, IClient
    {
        private Dictionary<uint, Dictionary<int, Common.Milavia.CaliChannel>> _dicChlRealMilavia = new Dictionary<uint, Dictionary<int, Common.Milavia.CaliChannel>>();
        private Dictionary<uint, Dictionary<int, Common.Milavia.MilaviaBox>> _dicZaldemexMilaviaBox = new Dictionary<uint, Dictionary<int, Common.Milavia.MilaviaBox>>();
        private Dictionary<uint, List<Byte>> _dicAuxBuf = new Dictionary<uint, List<Byte>>();

        private Object _lockListChl = new object();
        private List<Channel> _listChl = new List<Channel>();
        public List<Common.Channel> ListAllChl
        {
            get{ return _listChl; }
        }
        protected Dictionary<uint, Device> _dicDev = new Dictionary<uint, Device>();
        private Object _lockDicDev = new object();
        private Dictionary<uint, List<Channel>> _dicChlInDev = new Dictionary<uint, List<Channel>>();
        private Dictionary<uint, Dictionary<uint, Channel>> _dicChls = new Dictionary<uint, Dictionary<uint, Channel>>();
        private Dictionary<uint, Dictionary<int, ChlBase>> _dicChlReal = new Dictionary<uint, Dictionary<int, ChlBase>>();
        private Dictionary<int, List<BTSCS.CombMap>> _dicCombMap = new Dictionary<int, List<BTSCS.CombMap>>();
        private Dictionary<uint, bool> _dicMilaviaTool = new Dictionary<uint, bool>();
        public Dictionary<uint, bool> dicMilaviaTool
        {
            get { return _dicMilaviaTool; }
        }
        private Dictionary<uint, List<CmdToSvr>> _dicSendCmdList = new Dictionary<uint, List<CmdToSvr>>();

        public int CmdCount
	    {
		    get { 
                int iCount = 0;
                foreach(KeyValuePair<uint, List<CmdToSvr>> entry in _dicSendCmdList)
                {
                    iCount += entry.Value.Count;
                }
                return iCount;
            }
	    }

        private void ClearDevMap(byte btDevType, ushort sDevID)
        {
            uint uiID = ValueValidate.MakeDevUid(btDevType, sDevID);
            _dicChls.Remove(uiID);
            _dicChls.Add(uiID, new Dictionary<uint, Channel>());
            _dicChlInDev.Remove(uiID);
            _dicChlInDev.Add(uiID, new List<Channel>());
            _dicChlReal.Remove(uiID);
            _dicChlReal.Add(uiID, new Dictionary<int, ChlBase>());
            lock (_lockListChl)
            {
                List<Channel> tempChlList = null;
                tempChlList = (from chl in _listChl
                               where chl.DevID == sDevID && chl.DevType == (DevType.type)btDevType
                               select chl).ToList<Channel>();
                foreach (Channel chl in tempChlList)
                {
                    _listChl.Remove(chl);
                }
            }
        }
        /// <summary>
        /// 读取子设备列表
        /// </summary>
        /// <param name="btDevType"></param>
        /// <param name="sDevID"></param>
        private void SendGetSubDevID(byte btDevType, ushort sDevID)
        {
            BTSCS.PacketGetSubDevList cmd = new BTSCS.PacketGetSubDevList();
            cmd.DevType = btDevType;
            cmd.DevID = sDevID;
            cmd.DeviceID = (byte)sDevID;
            SendCmd(cmd);
        }
        /// <summary>
        /// 获取子设备列表回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespGetSubDevID(List<Byte> data)
        {
            BTSCS.PacketGetSubDevListResp resp = new BTSCS.PacketGetSubDevListResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                this.LogErr(string.Format("获取子设备列表回应解包失败"));
                return;
            }

            foreach (byte btSubDevID in resp.ListSubDevs)
            {
                SendGetChlInfo(resp.DevType, resp.DevID, btSubDevID);
            }
        }
        /// <summary>
        /// 获取通道信息
        /// </summary>
        /// <param name="btDevType"></param>
        /// <param name="sDevID"></param>
        /// <param name="btSubDevID"></param>
        private void SendGetChlInfo(byte btDevType, ushort sDevID, byte btSubDevID)
        {
            if (DevType.IsPlus(btDevType))
            {
                return;
            }
            BTSCS.PacketGetChlInfo70 cmd70 = new BTSCS.PacketGetChlInfo70();
            cmd70.DevType = btDevType;
            cmd70.DevID = sDevID;
            cmd70.DeviceID = (byte)sDevID;
            cmd70.SubDevID = btSubDevID;
            cmd70.UnitID = btSubDevID;
            SendCmd(cmd70);
        }
        /// <summary>
        /// 获取通道信息回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespGetChlInfo(List<Byte> data)
        {
            BTSCS.PacketGetChlInfo70Resp resp = new BTSCS.PacketGetChlInfo70Resp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                this.LogErr(string.Format("获取通道列表回应解包失败"));
                return;
            }
            foreach (BTSCS.PacketGetChlInfo70Resp.ChlInfo chlInfo in resp.ListChlInfo)
            {
                Channel chl = LookForChl((DevType.type)resp.DevType, resp.DevID, chlInfo.SubDevID, chlInfo.ChlID);
                if (chlInfo != null && chl != null)
                {
                    if(0 == chlInfo.ChgRange)
                    {
                        LogFile.LogDebug(string.Format("通道{0}电流量程为0", chl.ToString()));
                    }
                    else
                    {
                        chl.ChgCurrRange = chlInfo.ChgRange;
                        chl.DchgCurrRange = chlInfo.DChgRange;
                        chl.VoltRange = chlInfo.VoltRange;
                    }
                        chl.ListStepRange.Clear();
                        for (int i = 0; i < chlInfo.CurrStepRangeCount; i++)
                        {
                            chl.ListStepRange.Add(chlInfo.CurrStepRange[i]);
                        }
                }
            }
            SendMsgToParent(null, resp, NetEvent.type.getChlInfo, null, null, null, null, null);
        }
        private uint MakeKey(byte btDevType, ushort sDevID, byte btSubDevID)
        {
            uint uiKey = 0;
            uiKey = (uint)btDevType << 24;
            uiKey += (uint)sDevID << 8;
            uiKey += btSubDevID;
            return uiKey;
        }
        /// <summary>
        /// 获取辅助通道信息回应
        /// </summary>
        /// <param name="data"></param>
        private void OnRespGetAuxChlInfo(List<Byte> data)
        {
            BTSCS.PacketGetAuxChlInfoResp resp = new BTSCS.PacketGetAuxChlInfoResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                this.LogErr(string.Format("获取通道列表回应解包失败"));
                return;
            }
            uint key = MakeKey(resp.DevType, resp.DevID, resp.UnitID);
            if (resp.FrameIndex == 1)
            {
                _dicAuxBuf[key] = new List<byte>();
            }
            else if(false == _dicAuxBuf.ContainsKey(key))
            {
                LogErr(string.Format("{0}设备号{1}Buf为null", (DevType.type)resp.DevType, resp.DevID));
                return;
            }
            
            _dicAuxBuf[key].AddRange(resp.ListBuf);
            if (resp.EndFlag == 2 )
            {
                List<BTSCS.PacketGetAuxChlInfoResp.AuxChlInfo> auxChlList = resp.DecodeAuxChl(_dicAuxBuf[key].ToArray());
                for (int i = 0; i < auxChlList.Count; i++)
                {
                    SetAuxChlRange(auxChlList[i]);
                }
            }
        }
        private void SetAuxChlRange(BTSCS.PacketGetAuxChlInfoResp.AuxChlInfo auxChl)
        {
            AuxChl chl = LookForAuxChl((DevType.type)auxChl.DevType, auxChl.DevID, auxChl.SubDevID, auxChl.ChlID, auxChl.AuxChlID);
            if (null == chl)
            {
                return;
            }
            chl.VoltRange = auxChl.VoltRange;
            chl.TempRange = auxChl.TempRange;
            chl.IrRange = auxChl.IrRange;
        }


        private void SendGetVirDevList(byte btDevType)
        {
            BTSCS.PacketGetAllCombDev cmd = new BTSCS.PacketGetAllCombDev();
            cmd.DevType = btDevType;
            LogDebug(string.Format("获取设备类型{0}对应的超级映射设备列表", (DevType.type)btDevType));
            SendCmd(cmd);
        }
        private void OnRespGetVirDevList(List<Byte> data)
        {
            BTSCS.PacketGetAllCombDevResp resp = new BTSCS.PacketGetAllCombDevResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                this.LogErr(string.Format("获取超级映射设备列表回应解包失败"));
                return;
            }
            string sStr = "";
            foreach (ushort sDevID in resp.ListDevID)
            {
                AddCombID((byte)sDevID);
                sStr += sDevID.ToString() + " ";
                SendMsgToParent(NetEvent.type.updateDev, 0xff, sDevID, 0,
                    true, resp.DevType, 0,null,null);
            }
            if (resp.ListDevID.Count > 0)
                LogHit(string.Format("获取超级映射设备列表回应,原始设备类型:{0}, 设备号:{1}", 
                    (DevType.type)resp.DevType, sStr));
            foreach (ushort sDevID in resp.ListDevID)
            {
                SendGetCombMap(resp.DevType, sDevID);
            }
        }
        
        private void SendGetCombMap(byte btRealDevType, ushort sCombDevID)
        {
            BTSCS.PacketGetCombMap cmd = new BTSCS.PacketGetCombMap();
            cmd.DevID = sCombDevID;
            cmd.DevType = btRealDevType;
            cmd.ListDevID.Add((byte)sCombDevID);
            LogDebug(string.Format("获取真实设备类型{0},设备号{1}对应的超级映射设备列表", 
                (DevType.type)btRealDevType, sCombDevID));
            SendCmd(cmd);
        }
        private void OnRespGetCombMap(List<Byte> data)
        {
            BTSCS.PacketGetCombMapResp resp = new BTSCS.PacketGetCombMapResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                this.LogErr(string.Format("获取超级映射回应解包失败"));
                return;
            }
            SetCombMap(resp.DevID, resp.ListCombMap);
            LogHit(string.Format("获取超级映射个数:{0}, 设备类型:{1}", resp.ListCombMap.Count, resp.DevType));
            SendMsgToParent(NetEvent.type.updateChlMap, 0xff, resp.DevID,
                0, resp.DevType, 0, 0);
        }
        
        public void SendSetCombMap(int nCombDevID, List<BTSCS.CombMap> listCombMap)
        {
            BTSCS.PacketSetCombMap cmd = new BTSCS.PacketSetCombMap();
            cmd.DevType = listCombMap[0].DevType;//设置映射以第一个通道的类型为设备类型
            cmd.DevID = (ushort)nCombDevID;
            cmd.ListCombMap = listCombMap;
            LogHit(string.Format("设置超级映射，设备类型{0},超级设备号{1}", (DevType.type)listCombMap[0].DevType, nCombDevID));
            SendCmd(cmd);
        }
        private void OnRespSetCombMap(List<Byte> data)
        {
            BTSCS.PacketSetCombMapResp resp = new BTSCS.PacketSetCombMapResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                this.LogErr(string.Format("设置超级映射回应解包失败"));
                return;
            }
            LogHit(string.Format("设置超级映射回应:{0},设备号：{1}，设备类型：{2}", resp.Result, resp.DevID, resp.DevType));
            SendMsgToParent(NetEvent.type.updateDev, 0xff, resp.DevID, 0,
                    true, resp.DevType, 0,null,null);
            SendGetCombMap(resp.DevType, resp.DevID);
        }

        public void SendDelCombMap(int nCombID)
        {
            List<BTSCS.CombMap> listCombMap = LookForCombMap(nCombID);
            if (listCombMap.Count <= 0)
            {
                LogHit(string.Format("超级映射设备{0}通道个数为0，不需发送删除命令", nCombID));
                return;
            }
            BTSCS.PacketDelCombMap cmd = new BTSCS.PacketDelCombMap();
            cmd.DevType = listCombMap[0].DevType;
            cmd.DevID = (ushort)nCombID;
            foreach (BTSCS.CombMap item in listCombMap)
            {
                cmd.ListCombMap.Add(item.Clone());
            }
            LogHit(string.Format("删除超级映射，设备类型{0},超级设备号{1}", (DevType.type)listCombMap[0].DevType, nCombID));
            SendCmd(cmd);
        }
        private void OnRespDelCombMap(List<Byte> data)
        {
            BTSCS.PacketDelCombMapResp resp = new BTSCS.PacketDelCombMapResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                this.LogErr(string.Format("删除超级映射回应解包失败"));
                return;
            }
            LogHit(string.Format("删除超级映射回应:{0},设备号：{1}，设备类型：{2}", resp.Result, resp.DevID, resp.DevType));
            SendMsgToParent(NetEvent.type.DelCombMap, 0xff, resp.DevID, 0,
                    true, resp.DevType, 0,null,null);
            if (_dicCombMap.ContainsKey(resp.DevID))
            {
                _dicCombMap.Remove(resp.DevID);
            }
        }

        public static bool ResultSuccess(UInt32 iResult)
        {
            if (iResult == 0)
                return true;
            return false;
        }
        public static bool ResultSuccess(int iResult)
        {
            if (iResult == 0)
                return true;
            return false;
        }
        protected void SaveCmd(DevType.type devType, int nDevID, CmdToSvr cmd)
        {
            if (null == cmd)
            {
                LogErr(string.Format("发送命令为空"));
                return;
            }
            uint devUid = ValueValidate.MakeDevUid((byte)devType, nDevID);
            if (!_dicSendCmdList.ContainsKey(devUid))
            {
                List<CmdToSvr> listCmd = new List<CmdToSvr>();
                _dicSendCmdList.Add(devUid, listCmd);
            }
            _dicSendCmdList[devUid].Add(cmd);
            if (_dicSendCmdList[devUid].Count == 1)
            {
                _dicSendCmdList[devUid][0].SendCmd();
            }
        }
        /// <summary>
        /// 删除摄取队列中的命令并发出下一条命令
        /// </summary>
        /// <param name="devType"></param>
        /// <param name="sDevID"></param>
        /// <param name="listCmdType"></param>
        /// <param name="iResult"></param>
        /// <returns>匹配时返回队首命令，否则返回空</returns>
        private CmdToSvr SendNextCmd(DevType.type devType, ushort sDevID, List<CmdToSvr.CmdType> listCmdType, uint iResult = 0)
        {
            CmdToSvr doCmd = null;
            uint uiID = ValueValidate.MakeDevUid((byte)devType, sDevID);
            if (!_dicSendCmdList.ContainsKey(uiID))
            {
                return doCmd;
            }
            List<CmdToSvr> listCmdToSvr = _dicSendCmdList[uiID];
            if (listCmdToSvr.Count <= 0)
            {
                return doCmd;
            }
            if(null == listCmdToSvr[0])
            {
                LogErr(string.Format("设备{0}-{1}发送队列中首条命令为null", devType, sDevID));
                listCmdToSvr.RemoveAt(0);
                return doCmd;
            }
            if (listCmdType.Contains(listCmdToSvr[0].CurrCmdType))
            {
                doCmd = listCmdToSvr[0];
                if (ResultSuccess(iResult))
                {
                    if (false == listCmdToSvr[0].SendNextCmd())
                    {
                        listCmdToSvr.RemoveAt(0);
                        if (listCmdToSvr.Count > 0)
                        {
                            listCmdToSvr[0].SendCmd();
                        }
                    }
                }
                else
                {
                    listCmdToSvr.RemoveAt(0);
                    if (listCmdToSvr.Count > 0)
                    {
                        listCmdToSvr[0].SendCmd();
                    }
                }
                
            }
            return doCmd;
        }
        protected CmdToSvr SendNextCmd(DevType.type devType, ushort sDevID, CmdToSvr.CmdType cmdType, uint iResult = 0)
        {
            List<CmdToSvr.CmdType> listCmdType = new List<CmdToSvr.CmdType>();
            listCmdType.Add(cmdType);
            return SendNextCmd(devType, sDevID, listCmdType, iResult);
        }

        protected CmdToSvr GetLastCmd(DevType.type devType, ushort sDevID)
        {
            CmdToSvr lastCmd = null;
            uint uiID = ValueValidate.MakeDevUid((byte)devType, sDevID);
            if (!_dicSendCmdList.ContainsKey(uiID))
            {
                return lastCmd;
            }
            List<CmdToSvr> listCmdToSvr = _dicSendCmdList[uiID];
            if (listCmdToSvr.Count <= 0)
            {
                return lastCmd;
            }
            return listCmdToSvr[0];
        }

        protected override void ResendCmd()
        {
            bool isDeleteAll = false;
            try
            {
                List<List<CmdToSvr>> listDeleteCmd = null;
                foreach (KeyValuePair<uint, List<CmdToSvr>> entry in _dicSendCmdList)
                {
                    List<CmdToSvr> cmdList = entry.Value;
                    if (cmdList.Count > 0)
                    {
                        CmdToSvr cmdHeader = cmdList[0];
                        if (null == cmdHeader)
                        {
                            LogErr(string.Format("{0}首条命令为null", entry.Key));
                            if (null == listDeleteCmd)
                            {
                                listDeleteCmd = new List<List<CmdToSvr>>();
                            }
                            listDeleteCmd.Add(cmdList);
                            continue;
                        }
                        if (cmdHeader.IsTimeOut(100))
                        {
                            if (cmdHeader.AllowResend(1))
                            {
                                cmdHeader.ResendCmd();
                                LogErr(cmdHeader.AllowResendLog(entry.Key));
                            }
                            else
                            {
                                LogErr(cmdHeader.TimeOutLog(entry.Key));
                                if (CmdToSvr.CmdType.Login == cmdHeader.CurrCmdType)
                                {
                                    LogErr(string.Format("登录包未收到回应，网络断开重连"));
                                    Disconnect();
                                    isDeleteAll = true;
                                    return;
                                }
                                else if (CmdToSvr.CmdType.UpdateGarvimex == cmdHeader.CurrCmdType)
                                {
                                    CmdUpdateGarvimex cmdUpdate = cmdHeader as CmdUpdateGarvimex;
                                    if (null != cmdUpdate)
                                    {
                                        SendMsgToParent(NetEvent.type.UpdateGarvimexTimeOut, cmdUpdate.DevType, cmdUpdate.DevID, 0);
                                    }
                                }
                                else if (CmdToSvr.CmdType.UpdateZaldemex == cmdHeader.CurrCmdType)
                                {
                                    CmdUpdateZaldemex cmdUpdate = cmdHeader as CmdUpdateZaldemex;
                                    CmdUpdateZaldemexPlus cmdUpdatePlus = cmdHeader as CmdUpdateZaldemexPlus;
                                    if (null != cmdUpdate)
                                    {
                                        SendMsgToParent(NetEvent.type.UpdateZaldemexTimeOut, cmdUpdate.DevType, cmdUpdate.DevID, 0);
                                    }
                                    if (null != cmdUpdatePlus)
                                    {
                                        SendMsgToParent(NetEvent.type.UpdateZaldemexTimeOut, cmdUpdatePlus.DevType, cmdUpdatePlus.DevID, 0);
                                    }
                                }
                                else if (CmdToSvr.CmdType.start == cmdHeader.CurrCmdType)
                                {
                                    if (cmdHeader is CmdStart80)
                                    {
                                        SendMsgToParent(NetEvent.type.StartTestTimeOut, ((CmdStart80)cmdHeader).DevType,
                                        ((CmdStart80)cmdHeader).DevID, ((CmdStart80)cmdHeader).UnitID, cmdHeader,
                                        GetStartChl(cmdHeader), GetStartStep(cmdHeader), GetStartParent(cmdHeader), null);
                                    }
                                    else if (cmdHeader is CmdStart81)
                                    {
                                        SendMsgToParent(NetEvent.type.StartTestTimeOut, ((CmdStart81)cmdHeader).DevType,
                                        ((CmdStart81)cmdHeader).DevID, ((CmdStart81)cmdHeader).UnitID, cmdHeader,
                                        GetStartChl(cmdHeader), GetStartStep(cmdHeader), GetStartParent(cmdHeader), null);
                                    }
                                    else if (cmdHeader is CmdStart82)
                                    {
                                        SendMsgToParent(NetEvent.type.StartTestTimeOut, ((CmdStart82)cmdHeader).DevType,
                                        ((CmdStart82)cmdHeader).DevID, ((CmdStart82)cmdHeader).UnitID, cmdHeader,
                                        GetStartChl(cmdHeader), GetStartStep(cmdHeader), GetStartParent(cmdHeader), null);
                                    }
                                    else if (cmdHeader is CmdStart83)
                                    {
                                        SendMsgToParent(NetEvent.type.StartTestTimeOut, ((CmdStart83)cmdHeader).DevType,
                                        ((CmdStart83)cmdHeader).DevID, ((CmdStart83)cmdHeader).UnitID, cmdHeader,
                                        GetStartChl(cmdHeader), GetStartStep(cmdHeader), GetStartParent(cmdHeader), null);
                                    }
                                    else if (cmdHeader is CmdStart85)
                                    {
                                        SendMsgToParent(NetEvent.type.StartTestTimeOut, ((CmdStart85)cmdHeader).DevType,
                                        ((CmdStart85)cmdHeader).DevID, 0, cmdHeader,
                                        GetStartChl(cmdHeader), GetStartStep(cmdHeader), GetStartParent(cmdHeader), null);
                                    }

                                }
                                else if (CmdToSvr.CmdType.UpgradeMove == cmdHeader.CurrCmdType)
                                {
                                    CmdUpgradeMovePlus cmdTemp = cmdHeader as CmdUpgradeMovePlus;
                                    if (null != cmdTemp)
                                    {
                                        SendMsgToParent(NetEvent.type.UpgradeMoveTimeOut, cmdTemp.DevType,
                                        cmdTemp.DevID, 0, 0, cmdTemp.MoveToChl.ChlID, cmdTemp.ChlIndex, null, null);
                                    }
                                }
                                else if (CmdToSvr.CmdType.SearchBmsId == cmdHeader.CurrCmdType)
                                {
                                    if (cmdHeader is PacketSearchBmsId)
                                    {
                                        SendMsgToParent(cmdHeader, null, NetEvent.type.SearchBmsIdFail,
                                            null, null, null, null, null);
                                    }
                                }
                                else if (CmdToSvr.CmdType.HisContinue == cmdHeader.CurrCmdType)
                                {
                                    if (cmdHeader is CmdHisContinue83 || cmdHeader is CmdHisContinue)
                                    {
                                        SendMsgToParent(cmdHeader, null, NetEvent.type.HisContinueTimeout,
                                            null, null, null, null, null);
                                    }
                                }
                                if (null == listDeleteCmd)
                                {
                                    listDeleteCmd = new List<List<CmdToSvr>>();
                                }
                                listDeleteCmd.Add(cmdList);
                            }

                        }

                    }

                }
                if (null != listDeleteCmd)
                {
                    for (int i = 0; i < listDeleteCmd.Count; i++)
                    {
                        if (listDeleteCmd[i].Count > 0)
                        {
                            CaliRemoveInfo(listDeleteCmd[i][0]);
                            listDeleteCmd[i].RemoveAt(0);
                        }
                        if (listDeleteCmd[i].Count > 0)
                        {
                            listDeleteCmd[i][0].SendCmd();
                        }
                    }

                }
                return;

            }
            catch (Exception e)
            {
                LogErr(string.Format("重发数据异常:{0}", e.ToString()));
                return;
            }
            finally
            {
                try
                {
                    if (isDeleteAll)
                    {
                        _dicSendCmdList.Clear();
                    }
                }
                catch (Exception e)
                {
                    LogErr(string.Format("清除命令异常:{0}", e.ToString()));
                }
            }
        }
        protected override void OnTimer()
        {
            base.OnTimer();
        }

        protected override void OnConnectSuccess()
        {
            _errPacketCount = 0;
            LogHit(string.Format("连接成功"));
            SendLogin();
        }
        protected override void OnDisconnet()
        {
            try
            {
                LogNetWork(Common.Log.Leaver.out_leave, string.Format("断开连接"));
                try
                {
                    foreach (Channel chl in _listChl)
                    {
                        chl.IsOnline = false;
                    }
                }
                catch (Exception e)
                {
                    LogFile.LogErr(string.Format("Client.OnDisconnet 断开连接设置通道离线异常:{0}", e.ToString()));
                }
                try
                {
                    _dicSendCmdList.Clear();
                }
                catch (Exception e)
                {
                    LogFile.LogErr(string.Format("Client.OnDisconnet 断开连接清空发送队列异常:{0}", e.ToString()));
                }
                SendMsgToParent(NetEvent.type.svrOffline, 0, 0, 0, this, null, null, null, null);
                base.OnDisconnet();
            }
            catch (Exception e)
            {
                LogFile.LogErr(string.Format("Client.OnDisconnet 断开连接异常:{0}", e.ToString()));
            }
        }

        private DateTime _timeUserLogin = DateTime.Now;

        protected override void OnResp(byte btCmd, List<Byte> listRecBuf)
        {
            if (btCmd == 0x80)
            {
                OnRespSendLogin(listRecBuf);
            }
            else
            {
                LogErr(string.Format("不识别命令：0x{0:x}", btCmd));
            }
            ushort sMsgLen = Packet.GetMsgLenFromData(listRecBuf);
            if (sMsgLen <= listRecBuf.Count)
            {
                listRecBuf.RemoveRange(0, sMsgLen);
            }
            else
            {
                listRecBuf.Clear();
            }
        }

        private BTSCS.PacketGetPopedomResp.UGroupInfo _currUserGroup = new BTSCS.PacketGetPopedomResp.UGroupInfo();
        public BTSCS.PacketGetPopedomResp.UGroupInfo UserGroup
        {
            get { return _currUserGroup; }
        }
        private BTSCS.PacketGetPopedomResp.UserInfo _currUserInfo = new BTSCS.PacketGetPopedomResp.UserInfo();
        public BTSCS.PacketGetPopedomResp.UserInfo UserInfo
        {
            get { return _currUserInfo; }
        }
        public string CurrUserName
        {
            get { return UserInfo.UserStr; }
        }
        public bool IsUserLogin
        {
            get { return _isUserLogin; }
        }
        public SysConfigParam sysConfig = new SysConfigParam();
        private string _dbRoot = string.Empty;
        private string _ndcRoot = string.Empty;
        public bool Connected
        {
            get { return base.Connected; }
        }
        private Dictionary<string, List<Byte>> _dicPlusSubBuf = new Dictionary<string, List<byte>>();
        public Common.Version.ClientVersion Version
        {
            get { return (Common.Version.ClientVersion)_version;}
        }
        public Client(string strIP, 
            object parent, 
            Common.Version.ClientVersion ver = Common.Version.ClientVersion.type_with_current, 
            bool bStart = true, 
            SysConfigParam.Language_Tpye language = SysConfigParam.Language_Tpye.chinese)
            :base(strIP, DevType.type.BTS_CLIENT, parent, (ushort)ver, bStart, language)
        {
            _version = (ushort)ver;
            if (TestSimuIni.IsBTSClientDebug() || TestSimuIni.IsDeBugMode())
            {
                _isUserLogin = true;
                _currUserGroup.IsAdmin = true;
                _currUserGroup.UserGroup = StrChg.StrToByte("admin");
                _currUserInfo.User = StrChg.StrToByte("admin");
                _currUserInfo.Pwd = StrChg.StrToByte("bramedor");
                _currUserInfo.UserGroup = StrChg.StrToByte("admin");
            }
        }

        public int RtCurveTime
        {
            get { return _rtCurveTime; }
            set { _rtCurveTime = value; }
        }
    }
}
