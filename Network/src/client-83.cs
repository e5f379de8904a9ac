/*
 * Handles device replies for step reset, special continue, channel move maps, permission get and
 * set, and version, serial and IP queries, together with the send methods that queue the matching
 * commands. Each send method builds a command object, fills in its packet fields and its parent,
 * and passes it to SaveCmd, keyed by device type and device ID. Each reply handler decodes the raw
 * bytes, logs and returns if Decode gives a negative value, and then calls SendNextCmd with the
 * device and the expected command type or types. It uses the command that SendNextCmd returns to
 * find the parent that gets the result through SendMsgToParent or an event helper. Login state
 * lives in fields on the Client instance: SetUserLoginSuccess sets it and LoginOut clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using Common;
using BTSCS;
using Common.Weltaren;

namespace Network
{
    public partial class Client : OnLineEx, IClient
    {
        /// <summary>
        /// Reply handler for the 83 variant of reset step. The channel ID and GUID come from a
        /// parsed ProtocModify83Resp payload instead of from fixed packet fields.
        /// </summary>
        void OnRespResetStep83(List<byte> data)
        {
            PacketProtoResp resp = new PacketProtoResp();
            // Must be attached before Decode, because the cast of resp.Proto to ProtocModify83Resp
            // below depends on this parser having produced the object.
            resp.ParseProto += ProtocModify83Resp.ParseFrom;
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("BTS83重置工步回应解包失败"));
                return;
            }
            ProtocModify83Resp procResp = (ProtocModify83Resp)resp.Proto;
            LogDebug(string.Format("发送重置工步指令回应，{0}-{1}-{2}-{3} GUID:{4}，result:{5}",
                (DevType.type)resp.DevType,
                resp.DevID,
                resp.UnitID,
                procResp.ChlID,
                StrChg.BufToStr16(procResp.Guid.ToArray(), false),
                resp.Result));
            // SendNextCmd is called whatever the result, so a failed reply still resolves the
            // pending reset command; this handler reports only failures and sends nothing on
            // success.
            CmdToSvr cmd = SendNextCmd((DevType.type)resp.DevType, resp.DevID, CmdToSvr.CmdType.CmdResetStep, resp.Result);
            if (!ResultSuccess(resp.Result))
            {
                // GetResetParent returns null when cmd is null or is not one of the reset step
                // classes, and in that case SendEventResetStep receives a null parent.
                SendEventResetStep(GetResetParent(cmd), resp.DevType, resp.DevID, resp.UnitID, procResp.ChlID, resp.Result, null, null);
            }
        }
        /// <summary>
        /// Same flow as OnRespResetStep83, except that channel ID and GUID are read directly from
        /// PacketSendStepModifyResp.
        /// </summary>
        void OnRespResetStep(List<byte> data)
        {
            PacketSendStepModifyResp resp = new PacketSendStepModifyResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送重置工步回应解包失败"));
                return;
            }
            LogDebug(string.Format("发送重置工步指令回应，{0}-{1}-{2}-{3} GUID:{4}，result:{5}", (DevType.type)resp.DevType, resp.DevID, resp.UnitID, resp.ChlID, StrChg.BufToStr16(resp.Guid, false), resp.Result));
            CmdToSvr cmd = SendNextCmd((DevType.type)resp.DevType, resp.DevID, CmdToSvr.CmdType.CmdResetStep, resp.Result);
            if (!ResultSuccess(resp.Result))
            {
                SendEventResetStep(GetResetParent(cmd), resp.DevType, resp.DevID, resp.UnitID, resp.ChlID, resp.Result, null, null);
            }
        }
        /// <summary>
        /// A special continue reply can close several kinds of pending command. It reports failure
        /// or success first by the packet's ContinueType and then again by the kind of command that
        /// SendNextCmd returned, so one reply can produce two messages.
        /// </summary>
        void OnRespSpecialContinue(List<byte> data)
        {
            PacketSpecialContinueResp resp = new PacketSpecialContinueResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送特殊接续回应解包失败"));
                return;
            }
            LogDebug(string.Format("发送特殊接续指令回应，{0}-{1}-{2}-0x{3:X} GUID:{4}，result:{5}",
                (DevType.type)resp.DevType,
                resp.DevID,
                resp.UnitID,
                resp.Channel,
                StrChg.BufToStr16(resp.Guid, false),
                resp.Result));
            // Any of these four command types may be the one this reply answers, so all of them
            // are offered to SendNextCmd.
            List<CmdToSvr.CmdType> cmdTypes = new List<CmdToSvr.CmdType>()
            {
                CmdToSvr.CmdType.CmdMove,
                CmdToSvr.CmdType.CmdResetStep,
                CmdToSvr.CmdType.CmdHisContinue,
                CmdToSvr.CmdType.CmdUpgradeMove
            };
            CmdToSvr getCmd = SendNextCmd((DevType.type)resp.DevType, resp.DevID, cmdTypes, resp.Result);
            if (!ResultSuccess(resp.Result))
            {
                // On failure, continue types get a reset step event, cycle types get failedMove
                // and BackUpgrade gets failedUpgradeContinue; any other ContinueType sends nothing
                // in this first group.
                if (resp.ContinueType == PacketSpecialContinue.Type.BackContinue ||
                    resp.ContinueType == PacketSpecialContinue.Type.DevMain)
                {
                    SendEventResetStep(GetResetParent(getCmd), resp.DevType, resp.DevID, resp.UnitID, resp.Channel, resp.Result, null, null);
                }
                else if (resp.ContinueType == PacketSpecialContinue.Type.BackCyc ||
                    resp.ContinueType == PacketSpecialContinue.Type.DevCyc)
                {
                    SendMsgToParent(getCmd, resp,
                        NetEvent.type.failedMove, resp.Result, resp.Channel, 0, null, null);
                }
                else if (resp.ContinueType == PacketSpecialContinue.Type.BackUpgrade)
                {
                    SendMsgToParent(getCmd, resp,
                        NetEvent.type.failedUpgradeContinue, resp.Result, resp.Channel, 0, null, null);
                }
                // This second group reacts to the matched command, not to ContinueType. For
                // example, a BackUpgrade failure matched to an upgrade move sends both
                // failedUpgradeContinue and failedUpgradeMove.
                if (getCmd != null)
                {
                    if (getCmd.CurrCmdType == CmdToSvr.CmdType.CmdUpgradeMove)
                    {
                        SendMsgToParent(getCmd, resp,
                            NetEvent.type.failedUpgradeMove, resp.Result, resp.Channel, ((CmdUpgradeMove83)getCmd).ChlIndex, null, null);
                    }
                    else if (getCmd.CurrCmdType == CmdToSvr.CmdType.CmdHisContinue)
                    {
                        // A failed history continue is reported with no result or channel data,
                        // only the event type.
                        SendMsgToParent(getCmd, resp,
                            NetEvent.type.failedHisContinue, null, null, null, null, null);
                    }
                }
            }
            else
            {
                // Exactly one specialContinue message is sent on success. Only an upgrade move
                // adds its channel index, start step and start step XML; every other case,
                // including a null command, passes zeros and nulls.
                if (getCmd != null && getCmd.CurrCmdType == CmdToSvr.CmdType.CmdUpgradeMove)
                {
                    SendMsgToParent(getCmd, resp,
                        NetEvent.type.specialContinue, resp.Result, resp.Channel, ((CmdUpgradeMove83)getCmd).ChlIndex, GetStartStep(getCmd), GetStepStartXmlInfo(getCmd));
                }
                else
                {
                    SendMsgToParent(getCmd, resp,
                        NetEvent.type.specialContinue, resp.Result, resp.Channel, 0, null, null);
                }
                // The reset step case is chosen by CurrCmdType, but the later cases test the
                // runtime class. A command that matches none of them gets no second event.
                if (getCmd != null && getCmd.CurrCmdType == CmdToSvr.CmdType.CmdResetStep)
                {
                    SendEventResetStep(GetResetParent(getCmd), resp.DevType, resp.DevID, resp.UnitID, resp.Channel, resp.Result, GetStartStep(getCmd), GetStepStartXmlInfo(getCmd));
                }
                else if (getCmd != null && getCmd is CmdMove)
                {
                    SendEventMove((CmdMove)getCmd);
                }
                else if (getCmd != null && getCmd is CmdUpgradeMove83)
                {
                    SendEventMove((CmdUpgradeMove83)getCmd);
                }
                else if (getCmd != null && getCmd is CmdHisContinue83)
                {
                    SendEventHisConginue((CmdHisContinue83)getCmd);
                }
            }
        }

        /// <summary>
        /// Returns the Parent of whichever of the five reset step command classes cmdToSvr belongs
        /// to. A null argument fails every "is" test and gives null, and so does any other command
        /// class.
        /// </summary>
        object GetResetParent(CmdToSvr cmdToSvr)
        {
            object parent = null;
            if (cmdToSvr is CmdResetStep80)
            {
                parent = ((CmdResetStep80)cmdToSvr).Parent;
            }
            else if (cmdToSvr is CmdResetStep81)
            {
                parent = ((CmdResetStep81)cmdToSvr).Parent;
            }
            else if (cmdToSvr is CmdResetStep82)
            {
                parent = ((CmdResetStep82)cmdToSvr).Parent;
            }
            else if (cmdToSvr is CmdResetStep83)
            {
                parent = ((CmdResetStep83)cmdToSvr).Parent;
            }
            else if (cmdToSvr is CmdResetStep85)
            {
                parent = ((CmdResetStep85)cmdToSvr).Parent;
            }
            return parent;
        }

        /// <summary>
        /// Queues a channel move from chlMoveFrom to chlMoveTo. Plus device types are handed to
        /// SendMoveChlPlus, and nothing is queued on this path for them.
        /// </summary>
        public void SendMoveChl(Channel chlMoveFrom, Channel chlMoveTo, bool bMoveAux)
        {
            if (DevType.IsPlus(chlMoveFrom.DevType))
            {
                SendMoveChlPlus(chlMoveFrom, chlMoveTo, bMoveAux);
                return;
            }
            CmdMove CmdMove = new CmdMove(this, chlMoveFrom, chlMoveTo);
            // The XML info is loaded from the database for the source channel, so it describes
            // where the data currently lives, not the destination.
            CmdMove.XmlInfo = Common.MySql.GetXmlInfoFromSql(chlMoveFrom.SvrIP, (byte)chlMoveFrom.DevType,
                chlMoveFrom.DevID, chlMoveFrom.UnitID, chlMoveFrom.ChlID, 0, 0);
            CmdMove.IsMoveAux = bMoveAux;
            // A fresh GUID on each call gives every move command its own 16 byte identifier, which
            // appears in the reply logs.
            Guid guid = Guid.NewGuid();
            CmdMove.Guid = guid.ToByteArray();
            CmdMove.sysConfig = sysConfig;
            SaveCmd(chlMoveFrom.DevType, chlMoveFrom.DevID, CmdMove);
        }

        /// <summary>
        /// Reply to the copy step of a move. On failure a failedMove message is sent with channel
        /// and index both zero.
        /// </summary>
        void OnRespSendCopyMoveMap(List<byte> data)
        {
            PacketSendCopyMoveMapResp resp = new PacketSendCopyMoveMapResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送拷贝迁移通道映射回应解包失败"));
                return;
            }
            LogDebug(string.Format("发送拷贝迁移通道映射回应，{0}-{1} GUID:{2}，result:{3}", (DevType.type)resp.DevType, resp.DevID, StrChg.BufToStr16(resp.Guid, false), resp.Result));
            CmdToSvr cmd = SendNextCmd((DevType.type)resp.DevType, resp.DevID, CmdToSvr.CmdType.CmdMove, resp.Result);
            if (!ResultSuccess(resp.Result))
            {
                SendMsgToParent(cmd, resp, NetEvent.type.failedMove, resp.Result, 0, 0, null, null);
                return;
            }
            // Reached only on success. If SendNextCmd found no matching queued command, the device
            // is refreshed through UpdateDevice instead.
            if (null == cmd) UpdateDevice(resp.DevType, resp.DevID);
        }
        /// <summary>
        /// Reply to the delete-map step of a move. Failure and success handling are the same as in
        /// OnRespSendCopyMoveMap.
        /// </summary>
        void OnRespSendDelMoveMap(List<byte> data)
        {
            PacketSendDelMoveMapResp resp = new PacketSendDelMoveMapResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送删除被迁移通道映射回应解包失败"));
                return;
            }
            LogDebug(string.Format("发送删除被迁移通道映射回应，{0}-{1} GUID:{2}，result:{3}", (DevType.type)resp.DevType, resp.DevID, StrChg.BufToStr16(resp.Guid, false), resp.Result));
            CmdToSvr cmd = SendNextCmd((DevType.type)resp.DevType, resp.DevID, CmdToSvr.CmdType.CmdMove, resp.Result);
            if (!ResultSuccess(resp.Result))
            {
                SendMsgToParent(cmd, resp, NetEvent.type.failedMove, resp.Result, 0, 0, null, null);
                return;
            }
            if (null == cmd) UpdateDevice(resp.DevType, resp.DevID);
        }
        /// <summary>
        /// Reply to the move map step, which can belong to a plain move or an upgrade move. Only
        /// failures are reported from here.
        /// </summary>
        void OnRespSendMoveMap(List<byte> data)
        {
            PacketSendMoveMapResp resp = new PacketSendMoveMapResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送迁移回应解包失败"));
                return;
            }
            LogDebug(string.Format("发送迁移回应，{0}-{1} GUID:{2}，result:{3}", (DevType.type)resp.DevType, resp.DevID, StrChg.BufToStr16(resp.Guid, false), resp.Result));
            List<CmdToSvr.CmdType> cmdTypes = new List<CmdToSvr.CmdType>()
            {
                CmdToSvr.CmdType.CmdMove,
                CmdToSvr.CmdType.CmdUpgradeMove
            };
            CmdToSvr cmd = SendNextCmd((DevType.type)resp.DevType, resp.DevID, cmdTypes, resp.Result);
            if (!ResultSuccess(resp.Result))
            {
                // An upgrade move failure reports the destination channel ID, widened to ulong,
                // and the channel index. Every other case, including a null command, falls back to
                // failedMove with zeros.
                if (cmd != null && cmd.CurrCmdType == CmdToSvr.CmdType.CmdUpgradeMove)
                {
                    SendMsgToParent(cmd, resp, NetEvent.type.failedUpgradeMove, resp.Result, (ulong)((CmdUpgradeMove83)cmd).MoveToChl.ChlID, ((CmdUpgradeMove83)cmd).ChlIndex, null, null);
                }
                else
                {
                    SendMsgToParent(cmd, resp, NetEvent.type.failedMove, resp.Result, 0, 0, null, null);
                }
            }
        }

        /// <summary>
        /// Queues a permission query for the device named in cmdPope. The parent is kept in
        /// ParentWnd and later receives the decoded groups and users.
        /// </summary>
        public void SendGetPopedom(PacketGetPopedom cmdPope, object parent)
        {
            CmdGetPopedom cmd = new CmdGetPopedom(this);
            cmd.Cmd = cmdPope;
            cmd.ParentWnd = parent;
            SaveCmd((DevType.type)cmdPope.DevType, cmdPope.DevID, cmd);
        }

        /// <summary>
        /// A permission reply can come in several chunks. Each chunk's DataBuf is added to the
        /// pending command's ListRespBuf, and decoding happens only on the chunk whose EndFlag is
        /// cmdEnd.
        /// </summary>
        void OnRespGetPopedom(List<byte> data)
        {
            PacketGetPopedomResp resp = new PacketGetPopedomResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取权限回应解包失败"));
                return;
            }
            LogDebug(string.Format("获取权限回应，result:{0} endFlag:{1}", resp.Result, resp.EndFlag));
            // GetLastCmd is used to reach the CmdGetPopedom that collects the chunks. If the last
            // command is not a permission query, the chunk's data is not kept.
            CmdToSvr cmdResp = GetLastCmd((DevType.type)resp.DevType, resp.DevID);
            if (null != cmdResp && cmdResp.CurrCmdType == CmdToSvr.CmdType.CmdGetPopedom)
            {
                CmdGetPopedom Cmd = cmdResp as CmdGetPopedom;
                if (null != Cmd)
                {
                    Cmd.RespEndFlag = resp.EndFlag;
                    Cmd.ListRespBuf.AddRange(resp.DataBuf);

                    // For example, with three chunks whose EndFlag is cmdEnd only on the third,
                    // the first two only grow ListRespBuf and the third decodes all three chunks'
                    // bytes together.
                    if (resp.EndFlag == PacketGetPopedomResp.endFlag.cmdEnd)
                    {
                        List<PacketGetPopedomResp.UGroupInfo> listUGroup = new List<PacketGetPopedomResp.UGroupInfo>();
                        List<PacketGetPopedomResp.UserInfo> listUser = new List<PacketGetPopedomResp.UserInfo>();
                        // DecodeBuf fills both lists from the joined buffer. The result code sent
                        // with them is the one from the final chunk only.
                        PacketGetPopedomResp.DecodeBuf(Cmd.ListRespBuf.ToArray(), ref listUGroup, ref listUser);
                        SendMsgToParent(NetEvent.type.getPopedom, 0, 0, 0,
                            listUGroup, listUser, Cmd.ParentWnd, resp.Result, null);
                    }
                }
            }
            cmdResp = SendNextCmd((DevType.type)resp.DevType, resp.DevID, CmdToSvr.CmdType.CmdGetPopedom);
        }

        /// <summary>
        /// Queues a permission change. As with SendGetPopedom, the parent is kept in ParentWnd.
        /// </summary>
        public void SendSetPopedom(PacketSetPopedom cmdPope, object parent)
        {
            CmdSetPopedom cmd = new CmdSetPopedom(this);
            cmd.Cmd = cmdPope;
            cmd.ParentWnd = parent;
            SaveCmd((DevType.type)cmdPope.DevType, cmdPope.DevID, cmd);
        }

        /// <summary>
        /// Reply to a permission change. The matched CmdSetPopedom is passed back to its parent
        /// along with the result code.
        /// </summary>
        void OnRespSetPopedom(List<byte> data)
        {
            PacketSetPopedomResp resp = new PacketSetPopedomResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("设置权限回应解包失败"));
                return;
            }
            LogHit(string.Format("设置权限回应，result:{0}", resp.Result));
            CmdToSvr cmdResp = SendNextCmd((DevType.type)resp.DevType, resp.DevID, CmdToSvr.CmdType.CmdSetPopedom);
            if (null != cmdResp && cmdResp.CurrCmdType == CmdToSvr.CmdType.CmdSetPopedom)
            {
                CmdSetPopedom Cmd = cmdResp as CmdSetPopedom;
                SendMsgToParent(cmdResp, resp, NetEvent.type.SetPopedom,
                    resp.Result, Cmd, null, null, null);
            }
        }

        /// <summary>
        /// Records the logged-in group and user, marks the session as logged in, stamps the login
        /// time and writes a USER_ON entry to the action log.
        /// </summary>
        public void SetUserLoginSuccess(PacketGetPopedomResp.UGroupInfo userGroup,
            PacketGetPopedomResp.UserInfo userInfo)
        {
            _currUserGroup = userGroup;
            _currUserInfo = userInfo;
            _isUserLogin = true;
            _timeUserLogin = DateTime.Now;
            LogAction.WriteLine(LogAction.LogType.USER_ON, userInfo.UserStr, "");
        }
        /// <summary>
        /// Only the login flag is cleared. The stored group, user and login time keep their last
        /// values.
        /// </summary>
        public void LoginOut()
        {
            _isUserLogin = false;
        }

        /// <summary>
        /// Queues a version info query for one channel and test. Plus device types go to
        /// SendGetVersionInfoPlus instead.
        /// </summary>
        public void SendGetVersionInfo(DevType.type devType, ushort sDevID, byte btUnitID, int nChlID, uint nTestID, object objParent)
        {
            if (DevType.IsPlus(devType))
            {
                SendGetVersionInfoPlus(devType, sDevID, btUnitID, nChlID, nTestID, objParent);
                return;
            }
            CmdGetVersionInfo Cmd = new CmdGetVersionInfo(this);
            Cmd.Cmd.DevType = (byte)devType;
            Cmd.Cmd.DevID = sDevID;
            Cmd.Cmd.UnitID = btUnitID;
            // nChlID is cut to a byte, so a value above 255 wraps; for example, 300 becomes 44.
            Cmd.Cmd.ChlID = (byte)nChlID;
            Cmd.Cmd.TestID = nTestID;
            Cmd.Parent = objParent;
            LogDebug(string.Format("发送获取版本信息命令，{0}-{1}-{2}-{3}-{4}", devType, sDevID, btUnitID, nChlID, nTestID));
            SaveCmd(devType, sDevID, Cmd);
        }

        /// <summary>
        /// Builds a WeltarenVersionInfo from the reply and sends it to the query's parent. Replies
        /// with TestID 0 also update the Device record.
        /// </summary>
        void OnRespGetVersionInfo(List<byte> data)
        {
            PacketGetVersionInfoResp resp = new PacketGetVersionInfoResp();

            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("清获取版本信息回应解包失败"));
                return;
            }
            // Only TestID 0 replies are logged here, with the function list shown as hex.
            if (resp.TestID == 0)
            {
                LogHit(string.Format("发送获取版本信息回应，{0}-{1}-{2}-{3}-{4}，result:{5}, function:0x{6}",
                        (DevType.type)resp.DevType,
                        resp.DevID,
                        resp.UnitID,
                        resp.ChlID,
                        resp.TestID,
                        resp.Result,
                        StrChg.BufToStr16(resp.ListGarvimexFunc.ToArray(), false)));
            }
            // The queue is advanced before the result is built, and the version info is filled in
            // whatever resp.Result says.
            CmdToSvr cmdResp = SendNextCmd((DevType.type)resp.DevType, resp.DevID, CmdToSvr.CmdType.CmdGetVersionInfo);
            WeltarenDefine.WeltarenVersionInfo verInfo = new WeltarenDefine.WeltarenVersionInfo();

            verInfo.btServerVer = resp.ServerVer;
            verInfo.btCurServerVer = resp.CurServerVer;
            verInfo.btGarvimexVer = resp.GarvimexVer;
            verInfo.btGarvimexSN = resp.GarvimexSn;
            verInfo.btMainZaldemexVer = resp.MainZaldemexVer;
            // The aux table always has 32 slots, and the count is clamped to that size. For
            // example, 40 reported entries copy only the first 32, while 5 entries leave slots 5
            // to 31 at their default values.
            verInfo.auxZaldemexVer = new WeltarenDefine.WeltarenAuxZaldemexVer[32];
            verInfo.btAuxZaldemexCount = (byte)Math.Min(resp.ListAuxZaldemexVersion.Count, 32);
            for (int i = 0; i < verInfo.btAuxZaldemexCount; i++)
            {
                verInfo.auxZaldemexVer[i].btZaldemexID = resp.ListAuxZaldemexVersion[i].ZaldemexID;
                verInfo.auxZaldemexVer[i].btZaldemexVer = resp.ListAuxZaldemexVersion[i].Version;
            }
            if (resp.TestID == 0)
            {
                Device dev = LookForDev((DevType.type)resp.DevType, resp.DevID);
                if (null != dev)
                {
                    dev.GarvimexVer = StrChg.ByteToStr(verInfo.btGarvimexVer, true);
                    dev.ListGarvimexFunc = resp.ListGarvimexFunc;
                }
            }
            // The parent comes from the matched command only when it is a CmdGetVersionInfo.
            // Otherwise, including when SendNextCmd returns null, the message is sent with a null
            // parent.
            if (cmdResp is CmdGetVersionInfo)
            {
                CmdGetVersionInfo cmdGetVerInfo = (CmdGetVersionInfo)cmdResp;
                SendMsgToParent(cmdResp, resp, NetEvent.type.GetVersionInfo, verInfo,
                    cmdGetVerInfo.Parent, (int)resp.ChlID, resp.TestID, null);
            }
            else
            {
                SendMsgToParent(cmdResp, resp, NetEvent.type.GetVersionInfo, verInfo,
                    null, (int)resp.ChlID, resp.TestID, null);
            }
        }

        /// <summary>
        /// Queues an extended serial query. Plus device types return at once, with nothing queued
        /// and nothing reported.
        /// </summary>
        public void SendGetGarvimexSnEx(DevType.type devType, int nDevID, int nUnitID, int nChlID, uint nTestID, object objParent)
        {
            if (DevType.IsPlus(devType))
            {
                return;
            }
            CmdGetGarvimexSnEx Cmd = new CmdGetGarvimexSnEx(this);
            Cmd.Cmd.DevType = (byte)devType;
            // The int arguments are narrowed when stored; for example, a device ID of 70000 is
            // stored as 4464 in the packet. SaveCmd, however, is given the full int.
            Cmd.Cmd.DevID = (ushort)nDevID;
            Cmd.Cmd.UnitID = (byte)nUnitID;
            Cmd.Cmd.ChlID = (byte)nChlID;
            Cmd.Cmd.TestID = nTestID;
            Cmd.Parent = objParent;
            SaveCmd(devType, nDevID, Cmd);
            LogDebug(string.Format("发送获取中位机序列号命令，{0}-{1}-{2}-{3}-{4}", devType, nDevID, nUnitID, nChlID, nTestID));
        }

        /// <summary>
        /// Copies the serial block from the reply into a WeltarenGarvimexSn and sends it to the
        /// query's parent. For TestID 0 it also stores the GUID as hex on the Device.
        /// </summary>
        void OnRespGetGarvimexSnEx(List<byte> data)
        {
            PacketGetGarvimexSnExResp resp = new PacketGetGarvimexSnExResp();

            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取中位机序列号回应解包失败"));
                return;
            }
            LogDebug(string.Format("发送获取中位机序列号回应，{0}-{1}-{2}-{3}-{4}，result:{5}",
                (DevType.type)resp.DevType,
                resp.DevID,
                resp.UnitID,
                resp.ChlID,
                resp.TestID,
                resp.Result));
            CmdToSvr cmdResp = SendNextCmd((DevType.type)resp.DevType, resp.DevID, CmdToSvr.CmdType.CmdGetGarvimexSnEx);
            WeltarenDefine.WeltarenGarvimexSn garvimexSn = new WeltarenDefine.WeltarenGarvimexSn();

            garvimexSn.btGuid = resp.GarvimexSn.Guid;
            garvimexSn.stGuidTime = resp.GarvimexSn.GuidTime;
            garvimexSn.btSN = resp.GarvimexSn.SN;
            garvimexSn.stProductionTime = resp.GarvimexSn.ProductionTime;
            garvimexSn.dwCnp = resp.GarvimexSn.Cnp;
            garvimexSn.stCpnTime = resp.GarvimexSn.CnpTime;
            garvimexSn.btCpnLanguate = resp.GarvimexSn.CnpLanguate;
            garvimexSn.btCompatibility = resp.GarvimexSn.Compatibility;
            if (resp.TestID == 0)
            {
                Device dev = LookForDev((DevType.type)resp.DevType, resp.DevID);
                if (null != dev)
                {
                    dev.GarvimexGuid = StrChg.BufToStr16(garvimexSn.btGuid, false);
                }
            }
            // Parent selection follows the same rule as in OnRespGetVersionInfo. A command of any
            // other kind, or null, gets a null parent.
            if (cmdResp is CmdGetGarvimexSnEx)
            {
                CmdGetGarvimexSnEx cmdGetGarvimex = (CmdGetGarvimexSnEx)cmdResp;
                SendMsgToParent(cmdResp, resp, NetEvent.type.GetGarvimexSnEx, garvimexSn, cmdGetGarvimex.Parent, resp.TestID, null, null);
            }
            else
            {
                SendMsgToParent(cmdResp, resp, NetEvent.type.GetGarvimexSnEx, garvimexSn, null, resp.TestID, null, null);
            }
        }

        /// <summary>
        /// Queues a serial query in the same way as SendGetGarvimexSnEx, and plus device types are
        /// also skipped.
        /// </summary>
        public void SendGetZaldemexSn(DevType.type devType, int nDevID, int nUnitID, int nChlID, uint nTestID, object objParent)
        {
            if (DevType.IsPlus(devType))
            {
                return;
            }
            CmdGetZaldemexSn Cmd = new CmdGetZaldemexSn(this);
            Cmd.Cmd.DevType = (byte)devType;
            Cmd.Cmd.DevID = (ushort)nDevID;
            Cmd.Cmd.UnitID = (byte)nUnitID;
            Cmd.Cmd.ChlID = (byte)nChlID;
            Cmd.Cmd.TestID = nTestID;
            Cmd.Parent = objParent;
            SaveCmd(devType, nDevID, Cmd);
            LogDebug(string.Format("发送获取下位机序列号命令，{0}-{1}-{2}-{3}-{4}", devType, nDevID, nUnitID, nChlID, nTestID));
        }

        /// <summary>
        /// Builds one WeltarenZaldemexSn per reported entry for the parent. For TestID 0 it also
        /// updates the per-ID language and info on the Device.
        /// </summary>
        void OnRespGetZaldemexSn(List<byte> data)
        {
            PacketGetZaldemexSnResp resp = new PacketGetZaldemexSnResp();

            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取下位机序列号回应解包失败"));
                return;
            }
            LogDebug(string.Format("发送获取下位机序列号回应，{0}-{1}-{2}-{3}-{4}，result:{5}",
                    (DevType.type)resp.DevType,
                    resp.DevID,
                    resp.UnitID,
                    resp.ChlID,
                    resp.TestID,
                    resp.Result));
            CmdToSvr cmdResp = SendNextCmd((DevType.type)resp.DevType, resp.DevID, CmdToSvr.CmdType.CmdGetZaldemexSn);
            List<WeltarenDefine.WeltarenZaldemexSn> listZaldemex = new List<WeltarenDefine.WeltarenZaldemexSn>();

            WeltarenDefine.WeltarenZaldemexSn zaldemex = new WeltarenDefine.WeltarenZaldemexSn();
            for (int nIndex = 0; nIndex < resp.ListZaldemexSn.Count; nIndex++)
            {
                // ZaldemexID is shifted up by one here and in AddZaldemexInfo below, while ZaldemexLanguage is
                // indexed with the raw ZaldemexID; keep these two numbering bases apart when changing
                // either side.
                zaldemex.btZaldemexID = (byte)(resp.ListZaldemexSn[nIndex].ZaldemexID + 1);
                zaldemex.btGuid = resp.ListZaldemexSn[nIndex].Guid;
                zaldemex.stGuidTime = resp.ListZaldemexSn[nIndex].GuidTime;
                zaldemex.btSN = resp.ListZaldemexSn[nIndex].SN;
                zaldemex.stProductionTime = resp.ListZaldemexSn[nIndex].ProductionTime;
                zaldemex.stEffectiveUseOf = resp.ListZaldemexSn[nIndex].EffectiveUserOf;
                zaldemex.dwZaldemexFuncTion = resp.ListZaldemexSn[nIndex].ZaldemexFuncTion;
                zaldemex.dwKbChangeCount = resp.ListZaldemexSn[nIndex].KbChangeCount;
                zaldemex.stFirstCaliTime = resp.ListZaldemexSn[nIndex].FirstCaliTime;
                zaldemex.stLatestCaliTime = resp.ListZaldemexSn[nIndex].LatestCaliTime;
                zaldemex.dwLatestCaliSoftWareVer = resp.ListZaldemexSn[nIndex].LatestCaliSoftWareVer;
                zaldemex.dwLatestCaliToolingVer = resp.ListZaldemexSn[nIndex].LatestCaliToolingVer;
                zaldemex.btLatestCaliWorker = resp.ListZaldemexSn[nIndex].LatestCaliWorker;
                zaldemex.dwCpn = resp.ListZaldemexSn[nIndex].Cnp;
                zaldemex.stCpnTime = resp.ListZaldemexSn[nIndex].CnpTime;
                listZaldemex.Add(zaldemex);
            }
            if (resp.TestID == 0)
            {
                Device dev = LookForDev((DevType.type)resp.DevType, resp.DevID);
                if (null != dev)
                {
                    // Each entry writes its own language slot and info. If an ID appears more than
                    // once, the later entry overwrites the earlier one.
                    foreach (var item in resp.ListZaldemexSn)
                    {
                        // Bit 31 of ZaldemexFuncTion selects the language: clear maps to LANGUAGE_CH,
                        // set maps to LANGUAGE_ENG. For example 0x80000001 gives LANGUAGE_ENG and
                        // 0x00000001 gives LANGUAGE_CH.
                        if ((item.ZaldemexFuncTion & (1 << 31)) == 0)
                        {
                            dev.ZaldemexLanguage[item.ZaldemexID] = SysConfigParam.Language_Tpye.LANGUAGE_CH;
                        }
                        else
                        {
                            dev.ZaldemexLanguage[item.ZaldemexID] = SysConfigParam.Language_Tpye.LANGUAGE_ENG;
                        }
                        Device.ZaldemexInfo info = dev.AddZaldemexInfo(item.ZaldemexID + 1);
                        info.Guid = StrChg.BufToStr16(item.Guid, false);
                        info.ZaldemexFunction = item.ZaldemexFuncTion;
                    }
                }
            }
            // No message is sent when the query's parent is a Client, so such a query only updates
            // the Device above. Non-matching or null commands are still reported, with a null
            // parent.
            if (cmdResp is CmdGetZaldemexSn)
            {
                CmdGetZaldemexSn cmdGetZaldemexSn = (CmdGetZaldemexSn)cmdResp;
                if (cmdGetZaldemexSn.Parent is Client == false)
                {
                    SendMsgToParent(cmdResp, resp, NetEvent.type.GetZaldemexSn, listZaldemex, cmdGetZaldemexSn.Parent, null, null, null);
                }
            }
            else
            {
                SendMsgToParent(cmdResp, resp, NetEvent.type.GetZaldemexSn, listZaldemex, null, null, null, null);
            }
        }

        /// <summary>
        /// Queues an IP query for every device type, with no plus check. The send log is written
        /// for every client Version except V1.
        /// </summary>
        public void SendGetGarvimexIP(DevType.type devType, ushort sDevID, object objParent)
        {
            CmdGetIP Cmd = new CmdGetIP(this);
            Cmd.Cmd.DevType = (byte)devType;
            Cmd.Cmd.DevID = sDevID;
            Cmd.Parent = objParent;
            SaveCmd(devType, sDevID, Cmd);
            if ((int)Version != (int)Common.Version.ClientVersion.V1)
            {
                LogHit(string.Format("发送获取中位机IP命令，{0}-{1}", devType, sDevID));
            }
        }

        /// <summary>
        /// Only the first IP entry in the reply is used, and the result code is not checked.
        /// </summary>
        void OnRespGetGarvimexIP(List<byte> data)
        {
            PacketGetIPResp resp = new PacketGetIPResp();
            if (resp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取中位机IP回应解包失败"));
                return;
            }
            uint ipAddr = 0;
            // With an empty IP list, ipAddr stays 0 and the Device's IP is left as it was, but 0
            // is still sent to the parent below.
            if (resp.ListIP.Count > 0)
            {
                ipAddr = resp.ListIP[0].Ip1;
                Device dev = LookForDev((DevType.type)resp.DevType, resp.DevID);
                if (null != dev)
                {
                    dev.IP = StrChg.GetIpFromUint32(ipAddr);
                }
            }
            // The queue is advanced after the Device update, and the parent is chosen the same way
            // as in the other query replies.
            CmdToSvr cmdResp = SendNextCmd((DevType.type)resp.DevType, resp.DevID, CmdToSvr.CmdType.CmdGetIP);
            if (cmdResp is CmdGetIP)
            {
                CmdGetIP cmdGetIP = (CmdGetIP)cmdResp;
                SendMsgToParent(cmdResp, resp, NetEvent.type.GetGarvimexIP, ipAddr, cmdGetIP.Parent, null, null, null);
            }
            else
            {
                SendMsgToParent(cmdResp, resp, NetEvent.type.GetGarvimexIP, ipAddr, null, null, null, null);
            }
        }
    }
}
