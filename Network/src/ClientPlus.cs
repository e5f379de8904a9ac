/*
 * Builds protobuf "Plus" packets for device-level commands and handles their replies: history-data
 * continuation, channel move, heartbeat, TFTP, parallel set/clear, reserve pause set/get, device
 * ID change and restart. History continuation and move are queued per device through SaveCmd. The
 * other requests are built as a PacketPlus and sent at once through SendCmd, or SendPlusCmd for
 * the heartbeat. Every reply handler first wires the expected response type's ParseFrom into
 * PacketPlusResp.ParseProto and decodes it, returning after an error log when Decode is negative.
 * It then checks ResultSuccess(ResultEx) and reports through SendMsgToParent. The heartbeat reply
 * also refreshes the server status and disk fields held on the client.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using SELNEVEX;
using Common;
using Google.ProtocolBuffers;
namespace Network
{
    using Step = Common.Step;
	public partial class Client : OnLineEx, IClient
    {
		#region 历史数据接续
        /// <summary>
        /// Queues a history-data continuation command and returns its GlobalPacketIndex so the
        /// caller can match later events; it returns 0 when the device cannot be found. For 4S
        /// normal device types, all the work is handed to SendHisContinue83 and nothing below runs.
        /// </summary>
        public uint SendHisContinue(Channel chl,
            uint nTestID,
            Channel hisChl,
            uint nHisTestID,
            byte[] esBuf,
            Common.Ndc.NdcFile ndcLastDf,
            Step step,
            uint nMaxSeqID,
            bool bResumeWorking,
            StepStartXmlInfo stepStartXmlInfo = null)
        {
            if (DevType.Is4SNormal(chl.DevType))
            {
                return SendHisContinue83(chl, nTestID,
                    hisChl, nHisTestID, esBuf, ndcLastDf,
                    step,
                    nMaxSeqID, bResumeWorking, stepStartXmlInfo);
            }

            // The device is needed further down, because its EnableHisContinueCustom flag decides
            // whether ContinueType may be set.
            Device dev = LookForDev(chl.DevType, chl.DevID);
            if (dev == null)
            {
                LogErr($"SendHisContinue 查找设备{chl.DevType}-{chl.DevID}失败");
                return 0;
            }

            // MainData is attached only when ndcLastDf exists, but RunInfo and TestInfo are always
            // attached. With no last record, the command still carries an empty RunInfo and the
            // DataSerial.
            var builderLastDf = TProtoOneDf.CreateBuilder();
            var builerMainData = TProtoMainData.CreateBuilder();
            var builderRunInfo = TProtoRunInfo.CreateBuilder();

            #region 准备LastDf
            if (ndcLastDf != null)
            {
                builerMainData.Voltage = (ndcLastDf.VoltF());
                builerMainData.Current = (ndcLastDf.CurrF());
                builerMainData.ChgCap = (ndcLastDf.CCapF());
                builerMainData.DchgCap = (ndcLastDf.DCapF());
                builerMainData.ChgEnergy = (ndcLastDf.CEngF());
                builerMainData.DchgEnergy = (ndcLastDf.DEngF());
                builerMainData.TotalCap = (ndcLastDf.TotalCap());
                builerMainData.TotalEng = (ndcLastDf.TotalEng());

                builderLastDf.MainData = (builerMainData.Build());

                builderRunInfo.StepSwitchNum = ndcLastDf.StepChgCount();
                builderRunInfo.AllRunTime = ndcLastDf.TotalTime();
                // Counts whole seconds since 1970-01-01 by plain DateTime subtraction; for
                // example, an ATime of 1970-01-02 00:00:00 gives 86400.
                builderRunInfo.RealTime
                    = BTS.ToUInt32((ndcLastDf.ATime() - new DateTime(1970, 1, 1)).TotalSeconds);
                builderRunInfo.CycleNo = ndcLastDf.CycleID();
                builderRunInfo.RunStepCnt = ndcLastDf.StepIndex();
                // Sub-step IDs are copied in order until the first zero, which ends the list; IDs
                // 3, 5, 0, 7 give StepNoList [3, 5].
                for (int j = 0; j < ndcLastDf.SubStepCount(); ++j)
                {
                    uint nStepNo = ndcLastDf.SubStepID(j);
                    if (nStepNo == 0)
                        break;
                    builderRunInfo.StepNoList.Add(nStepNo);
                }

                // Converted through int, so the numeric values of the record's step type must line
                // up with TStepType.
                builderRunInfo.StepType = (TStepType)((int)ndcLastDf.StepType());
                builderRunInfo.StepRunTime = ndcLastDf.TestTime();

            }
            builderLastDf.RunInfo = (builderRunInfo.Build());
            #endregion

            var builderTestInfo = TProtoTestInfo.CreateBuilder();
            // nMaxSeqID travels as the data serial, so the device can carry on numbering after the
            // highest sequence already stored.
            builderTestInfo.DataSerial = nMaxSeqID;
            builderLastDf.TestInfo = (builderTestInfo.Build());

            // A fresh GUID per request; its bytes go into the command and are logged in hex to tie
            // the log line to this command.
            Guid guid = Guid.NewGuid();
            var cmdHisContinue = new CmdHisContinue(this,
                (byte)chl.DevType, chl.DevID);
            // Any nonzero WorkTypee sets the clear flag on the command.
            if (chl.WorkTypee != 0)
            {
                cmdHisContinue.SetClearFlag();
            }

            // ContinueType is assigned only when both the device and this server allow it.
            // Otherwise the command keeps its default, and a log line says which side lacks
            // support.
            if (!dev.EnableHisContinueCustom)
            {
                LogHit("中位机版本历史数据接续不支持配置状态是恢复还是停止");
            }
            else if (!AllowHisContinueCustom)
            {
                LogHit("服务器版本历史数据接续不支持配置状态是恢复还是停止");
            }
            else
            {
                if (bResumeWorking)
                {
                    // STATUS_STILL puts the channel back into its previous working state after
                    // continuation; the else branch uses STATUS_STOP, which leaves it stopped.
                    cmdHisContinue.ContinueType = TResumType.STATUS_STILL;
                    LogHit("历史数据接续后通道恢复原来的工作状态");
                }
                else
                {
                    cmdHisContinue.ContinueType = TResumType.STATUS_STOP;
                    LogHit("历史数据接续后通道状态恢复停止");
                }
            }
            cmdHisContinue.XmlInfo = stepStartXmlInfo;
            cmdHisContinue.ChlID = (uint)chl.ChlID;
            cmdHisContinue.HisContinueChl = hisChl;
            cmdHisContinue.HisContinueTestID = nHisTestID;
            cmdHisContinue.Guid = (guid.ToByteArray());
            cmdHisContinue.Step = (step);
            cmdHisContinue.EsBuf = (esBuf);
            cmdHisContinue.LastDf = builderLastDf;
            cmdHisContinue.TestID = nTestID;
            cmdHisContinue.sysConfig = sysConfig;
            // Called after every property above has been assigned, so whatever it builds from them
            // sees the final values.
            cmdHisContinue.SetCmds();

            LogHit($"开始历史数据接续，{chl.ToString()}, 测试ID:{nTestID},GUID:{StrChg.BufToStr16(cmdHisContinue.Guid, false)}");

            // Queued under the device that owns the current channel rather than sent at once; the
            // queue sends it in turn.
            this.SaveCmd(chl.DevType, chl.DevID, cmdHisContinue);
            return (cmdHisContinue.GlobalPacketIndex);

        }

        /// <summary>
        /// Handles the history continuation reply, with the payload parsed as TRespESFileInfo.
        /// SendNextCmd runs before the result check, so the cmdHisContinue queue moves on whether
        /// the reply succeeded or failed. Only failure raises an event (failedHisContinue, carrying
        /// the command SendNextCmd returned). Success needs no further handling here.
        /// </summary>
        void OnPlusRespHisConginue(List<Byte> data)
        {
            PacketPlusResp packetResp = new PacketPlusResp(0, null);
            packetResp.ParseProto += TRespESFileInfo.ParseFrom;

            if (packetResp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("历史数据接续回应解包失败"));
                return;
            }

            List<CmdToSvr.CmdType> types
                = new List<CmdToSvr.CmdType>() { CmdToSvr.CmdType.cmdHisContinue };
            var cmd = SendNextCmd((DevType.type)packetResp.DevType, packetResp.DevID, types, packetResp.ResultEx);

            if (!ResultSuccess(packetResp.ResultEx))
            {
                LogErr(string.Format("{0}-{1}历史数据接续回应:{2}"
                    , (DevType.type)packetResp.DevType
                    , packetResp.DevID
                    , packetResp.ResultStr));
                base.SendMsgToParent(cmd, packetResp, NetEvent.type.failedHisContinue, null, null, null, null);
                return;
            }

        }
        #endregion

		#region 迁移
        /// <summary>
        /// Queues a move from chlMoveFrom to chlMoveTo. The command is addressed to the destination
        /// device, but its XmlInfo is read from MySQL using the source channel's server IP, device,
        /// unit and channel, with zeros for the last two arguments.
        /// </summary>
        void SendMoveChlPlus(Channel chlMoveFrom, Channel chlMoveTo, Boolean bMoveAux)
        {
            CmdMovePlus cmd = new CmdMovePlus(this, chlMoveFrom, chlMoveTo,
                (byte)chlMoveTo.DevType, chlMoveTo.DevID);

            cmd.XmlInfo = Common.MySql.GetXmlInfoFromSql(chlMoveFrom.SvrIP, (byte)chlMoveFrom.DevType, chlMoveFrom.DevID,
                chlMoveFrom.UnitID, chlMoveFrom.ChlID, 0, 0);
            cmd.IsMoveAux = bMoveAux;
            var guid = Guid.NewGuid();
            cmd.Guid = guid.ToByteArray();
            cmd.sysConfig = sysConfig;

            SaveCmd(chlMoveTo.DevType, chlMoveTo.DevID, cmd);
        }

        /// <summary>
        /// Handles the move reply, parsed as TRespMove. SendNextCmd advances the queue for both
        /// cmdTFile and cmdUpgradeMove before the result is examined.
        /// </summary>
        void OnPlusRespMove(List<Byte> data)
        {
            PacketPlusResp packetResp = new PacketPlusResp(0, null);
            packetResp.ParseProto += TRespMove.ParseFrom;

            if (packetResp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("迁移回应解包失败"));
                return;
            }

            List<CmdToSvr.CmdType> types = new List<CmdToSvr.CmdType>()
            {
                CmdToSvr.CmdType.cmdTFile,
                CmdToSvr.CmdType.cmdUpgradeMove
            };
            var cmd = SendNextCmd((DevType.type)packetResp.DevType, packetResp.DevID,
                types, packetResp.ResultEx);

            if (!ResultSuccess(packetResp.ResultEx))
            {
                LogErr(string.Format("{0}-{1}迁移回应:{2}"
                    , (DevType.type)packetResp.DevType
                    , packetResp.DevID
                    , packetResp.ResultStr));

                // A failure raises failedUpgradeMove only when the command just finished is an
                // upgrade move. The cast to CmdUpgradeMovePlus supplies the target channel ID and
                // channel index. Any other failure is only logged.
                if ((cmd != null) && (cmd.CurrCmdType
                    == CmdToSvr.CmdType.cmdUpgradeMove))
                {
                    base.SendMsgToParent(cmd, packetResp, NetEvent.type.failedUpgradeMove,
                        packetResp.ResultEx,
                        (ulong)((CmdUpgradeMovePlus)cmd).MoveToChl.ChlID,
                        ((CmdUpgradeMovePlus)cmd).ChlIndex);
                }
                return;
            }

        }
        #endregion

		#region 心跳
        /// <summary>
        /// Sends a heartbeat with no device type or ID set. The counter is post-incremented, so the
        /// first heartbeat carries the starting value of _heartIndex and later ones count up by
        /// one.
        /// </summary>
        void SendCmdHeartBeatPlus()
        {
            PacketPlus packet = new PacketPlus((ushort)DevType.enCmdIDPlus.SEND_HEART,
                TPacketClientHeart.DefaultInstance);

            var builder = (packet.Proto as TPacketClientHeart).ToBuilder();
            builder.Counter = (_heartIndex++);

            packet.Proto = builder.Build();
            SendPlusCmd(packet);
        }

        /// <summary>
        /// Handles the heartbeat reply. Each of the four server status flags is logged only when it
        /// differs from the stored value, then stored, so repeated identical replies log nothing.
        /// The database and NDC root paths with their free and total disk sizes are copied as
        /// received. Two notifications follow: ServiceStatus first, then ClientHeartBeatResp
        /// carrying the raw reply.
        /// </summary>
        void OnPlusRespHeartBeat(List<Byte> data)
        {
            PacketPlusResp packetResp = new PacketPlusResp(0, null);
            packetResp.ParseProto += TRespClientHeart.ParseFrom;

            if (packetResp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("心跳回应解包失败"));
                return;
            }

            TRespClientHeart respHeart = packetResp.Proto as TRespClientHeart;
            if (_svrDiskStatus != respHeart.DiskStatus)
            {
                LogHit($"服务器磁盘空间不足状态:{respHeart.DiskStatus}");
            }

            _svrDiskStatus = respHeart.DiskStatus;

            if (_svrMemoryStatus != respHeart.MemoryStatus)
            {
                LogHit($"服务器内存不足状态:{respHeart.MemoryStatus}");
            }
            _svrMemoryStatus = respHeart.MemoryStatus;

            if (_svrThreadStatus != respHeart.ThreadStatus)
            {
                LogHit($"服务器繁忙状态:{respHeart.ThreadStatus}");
            }
            _svrThreadStatus = respHeart.ThreadStatus;

            if (_svrMysqlStatus != respHeart.MysqlStatus)
            {
                LogHit($"服务器数据库异常状态:{respHeart.MysqlStatus}");
            }
            _svrMysqlStatus = respHeart.MysqlStatus;

            _dbRoot = respHeart.DbRoot;
            _dbFreeDisk = respHeart.DbRootFreeDisk;
            _dbTotalDisk = respHeart.DbRootTotalDisk;

            _ndcRoot = respHeart.NdcRoot;
            _ndcFreeDisk = respHeart.NdcRootFreeDisk;
            _ndcTotalDisk = respHeart.NdcRootTotalDisk;

            SendMsgToParent(NetEvent.type.ServiceStatus);

            base.SendMsgToParent(null, packetResp, NetEvent.type.ClientHeartBeatResp, respHeart);
        }
        #endregion

		#region Copy升级
        /// <summary>
        /// Tells a device to fetch a file over TFTP. The file name goes as UTF-8 bytes, and the
        /// upgrade type and port go as uint. It is sent directly, not queued.
        /// </summary>
        public void SendTftpPlus(DevType.type devType,
            ushort sDevID,
            FtpUpgradeType.UpgradeType tftpUpgradeType,
            String strFileName, int nPort)
        {
            PacketPlus packet = new PacketPlus((ushort)DevType.enCmdIDPlus.SEND_TFTP,
                TPacketTftpFile.DefaultInstance);

            var builder = (packet.Proto as TPacketTftpFile).ToBuilder();
            packet.DevType = (byte)devType;
            packet.DevID = sDevID;

            builder.FileType = ((uint)tftpUpgradeType);
            builder.FileName = (ByteString.CopyFromUtf8(strFileName));
            builder.TftpPort = ((uint)nPort);
            packet.Proto = builder.Build();

            LogHit($"设备{devType}-{sDevID}发送TFTP指令,type:{tftpUpgradeType}({(int)tftpUpgradeType}),port:{nPort}");

            SendCmd(packet);
        }

        /// <summary>
        /// The reply's result is only written to the debug log. Only file types 1 and 2 raise
        /// SetTftp; any other type ends after the log line.
        /// </summary>
        void OnRespSendTftpPlus(List<Byte> data)
        {
            PacketPlusResp packetResp = new PacketPlusResp(0, null);
            packetResp.ParseProto += TRespTftpFile.ParseFrom;

            if (packetResp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送TFTP指令回应解包失败"));
                return;
            }

            TRespTftpFile respTftp = packetResp.Proto as TRespTftpFile;
            LogDebug($"发送TFTP指令回应，{(DevType.type)packetResp.DevType}-{packetResp.DevID}，result:{packetResp.ResultEx},type:{respTftp.FileType}");

            if ((respTftp.FileType == 1)
                || (respTftp.FileType == 2))
            {
                base.SendMsgToParent(null, packetResp, NetEvent.type.SetTftp);
            }
        }

        #endregion

		#region 并联
        /// <summary>
        /// Sets (bSet true) or clears parallel channels. listChl must hold at least one channel,
        /// since its first entry gives the target device and the main channel, and every later
        /// entry is a parallel channel. With IDs 4, 5, 6, MainCh is 4, ParallelChList is [5, 6],
        /// and the log text is "4、5、6".
        /// </summary>
        void OnSetParalDBPlus(List<Channel> listChl, Boolean bSet)
        {
            PacketPlus packet = new PacketPlus((ushort)DevType.enCmdIDPlus.SET_PARA_DB,
                TPacketParallel.DefaultInstance);

            var builder = (packet.Proto as TPacketParallel).ToBuilder();
            packet.DevType = (byte)listChl[0].DevType;
            packet.DevID = listChl[0].DevID;

            if (bSet)
            {
                // Operation 1 sets the parallel group and 2 clears it; the reply handler reads the
                // same codes back.
                builder.Operation = 1; // 这个操作是 设置还是解除
            }
            else
            {
                builder.Operation = 2;
            }

            var builderParal = TParallelMap.CreateBuilder();
            String strChl = String.Empty;
            for (int i = 0; i < listChl.Count; ++i)
            {
                var chl = listChl[i];
                if (i == 0)
                {
                    builderParal.MainCh = ((uint)chl.ChlID);
                }
                else
                {
                    builderParal.ParallelChList.Add((uint)chl.ChlID);
                }

                // The string is empty only on the first pass, so the separator goes before every
                // ID but the first.
                if (String.IsNullOrWhiteSpace(strChl))
                {
                    strChl = chl.ChlID.ToString();
                }
                else
                {
                    strChl += "、" + chl.ChlID.ToString();
                }
            }

            builder.Parallel = (builderParal.Build());
            packet.Proto = builder.Build();

            if (bSet)
            {
                LogHit(string.Format("设备{0}-{1}通道{2}设置并联", listChl[0].DevType, listChl[0].DevID, strChl));
            }
            else
            {
                LogHit(string.Format("设备{0}-{1}通道{2}解除并联", listChl[0].DevType, listChl[0].DevID, strChl));
            }
            SendCmd(packet);
        }

        /// <summary>
        /// Handles the parallel reply. On success, the local links of the main channel (looked up
        /// with unit 0) are rebuilt from the reply. Every old parallel channel has its
        /// ParallMainChl reset and the list is emptied. Only for Operation 1 is each listed channel
        /// that can be found linked back again, so a clear reply leaves the group empty. If the
        /// main channel is not found, nothing is relinked and the logged channel text stays empty.
        /// </summary>
        void OnRespSetParalDbPlus(List<Byte> data)
        {
            PacketPlusResp packetResp = new PacketPlusResp(0, null);
            packetResp.ParseProto += TRespParallel.ParseFrom;

            if (packetResp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送设置并联指令回应解包失败"));
                return;
            }

            TRespParallel respParal = packetResp.Proto as TRespParallel;
            if (ResultSuccess(packetResp.ResultEx))
            {
                String strChl = String.Empty;
                var chlMain = LookForChl((DevType.type)packetResp.DevType,
                    packetResp.DevID, 0, (int)(respParal.Parallel.MainCh));
                if (chlMain != null)
                {
                    foreach (Channel chl in chlMain.ParallChls)
                    {
                        chl.ParallMainChl = null;
                    }

                    chlMain.ParallChls.Clear();

                    strChl += respParal.Parallel.MainCh.ToString();

                    foreach (uint chlID in respParal.Parallel.ParallelChList)
                    {
                        strChl += "、" + chlID.ToString();

                        Channel chlPara = LookForChl((DevType.type)packetResp.DevType,
                            packetResp.DevID, 0, (int)chlID);
                        if ((chlPara != null) && (respParal.Operation == 1))
                        {
                            chlPara.ParallMainChl = chlMain;
                            chlMain.ParallChls.Add(chlPara);
                        }
                    }
                }

                if (respParal.Operation == 1)
                {
                    LogHit($"设备{packetResp.DevType}-{packetResp.DevID}通道{strChl}设置并联成功");
                }
                else
                {
                    LogHit($"设备{packetResp.DevType}-{packetResp.DevID}通道{strChl}解除并联成功");
                }

                base.SendMsgToParent(null, packetResp, NetEvent.type.SetParal);
            }
            else
            {
                LogErr(string.Format("发送设置并联指令回应失败:{0}", packetResp.ResultStr));
            }

            // Runs on success and on failure alike, so the database-side handler always gets the
            // outcome. ResultEx goes with the main channel ID, and Operation picks SetParalToDb or
            // DelParalToDb.
            if (respParal.Operation == 1)
            {
                base.SendMsgToParent(null, packetResp, NetEvent.type.SetParalToDb,
                    packetResp.ResultEx, 0, (int)(respParal.Parallel.MainCh));
            }
            else
            {
                base.SendMsgToParent(null, packetResp, NetEvent.type.DelParalToDb,
                    packetResp.ResultEx, 0, (int)(respParal.Parallel.MainCh));
            }

        }
		#endregion

		#region 预约暂停
        /// <summary>
        /// Sets or cancels a reserve pause on several channels of the device that owns the first
        /// channel. The channel IDs go into ChNoList and are also joined with commas for the log.
        /// Only the first step/cycle entry is sent, and nothing is sent when the list is empty.
        /// TimeOut is included only when HaveTimeOut is set, and IsPresetTimeReserve is 1 when
        /// PreTime is set.
        /// </summary>
        void SendReservePausePlus(List<Channel> listChl, ReservePause reservePause,
             ReservePause.Action action)
        {
            PacketPlus packet = new PacketPlus((ushort)DevType.enCmdIDPlus.SEND_RESERVE_PAUSE,
                TPacketReserveSet.DefaultInstance);

            var builder = (packet.Proto as TPacketReserveSet).ToBuilder();
            packet.DevType = (byte)listChl[0].DevType;
            packet.DevID = listChl[0].DevID;
            String chls = string.Empty;
            foreach (var chl in listChl)
            {
                builder.ChNoList.Add((uint)chl.ChlID);
                if (!string.IsNullOrWhiteSpace(chls))
                {
                    chls += ",";
                }

                chls += chl.ChlID.ToString();
            }

            if (reservePause.ListReserveStepOrCycle.Count > 0)
            {
                
                ReservePause.ReservePauseStepOrCycle rp = reservePause.ListReserveStepOrCycle[0];
                var builderReserveStep = TProtoStepReserve.CreateBuilder();
                builderReserveStep.StepNo = rp.StepID;
                builderReserveStep.CycleNo = rp.CycleID;
                builder.StepReserve = builderReserveStep.Build();
            }

            if (reservePause.HaveTimeOut)
            {
                builder.TimeOut = reservePause.TimeOut;
            }

            if (reservePause.PreTime)
            {
                builder.IsPresetTimeReserve = 1;
            }

            if (action == ReservePause.Action.SetReserve)
            {
                // SetReserve maps to Operation 1; any other action value maps to 2, the cancel
                // code.
                builder.Operation = 1;
                LogHit($"通道{chls}设置预约暂停");
            }
            else
            {
                builder.Operation = 2;
                LogHit($"通道{chls}取消预约暂停");
            }

            packet.Proto = builder.Build();
            SendCmd(packet);
        }

        /// <summary>
        /// Handles the reserve pause reply. Failure raises failedReservePause; success only writes
        /// the debug line and raises nothing.
        /// </summary>
        void OnRespReservePausePlus(List<Byte> data)
        {
            PacketPlusResp packetResp = new PacketPlusResp(0, null);
            packetResp.ParseProto += TRespReserveSet.ParseFrom;

            if (packetResp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("发送预约暂停指令回应解包失败"));
                return;
            }

            TRespReserveSet respRes = packetResp.Proto as TRespReserveSet;
            LogDebug($"发送预约暂停指令回应，{(DevType.type)packetResp.DevType}-{packetResp.DevID}，result:{packetResp.ResultEx},Operation:{respRes.Operation}");

            if (!ResultSuccess(packetResp.ResultEx))
            {
                base.SendMsgToParent(null, packetResp, NetEvent.type.failedReservePause);
                return;
            }
        }
        #endregion

		#region 获取预约暂停
        /// <summary>
        /// Asks one channel's device for that channel's reserve pause settings; the channel number
        /// is the only field in the body.
        /// </summary>
        void SendGetReservePausePlus(Channel chl)
        {
            PacketPlus packet = new PacketPlus((ushort)DevType.enCmdIDPlus.GET_RESERVE_PAUSE,
                TPacketReserveGet.DefaultInstance);

            var builder = (packet.Proto as TPacketReserveGet).ToBuilder();
            packet.DevType = (byte)chl.DevType;
            packet.DevID = chl.DevID;
            builder.ChNo = (uint)(chl.ChlID);

            packet.Proto = builder.Build();
            LogHit($"通道{chl.ToString()}获取预约暂停信息");
            SendCmd(packet);
        }

        /// <summary>
        /// On success, the parsed TRespReserveGet is passed upward with getReservePausePlus so the
        /// caller can read the settings; failure is only logged.
        /// </summary>
        void OnRespGetReservePausePlus(List<Byte> data)
        {
            PacketPlusResp packetResp = new PacketPlusResp(0, null);
            packetResp.ParseProto += TRespReserveGet.ParseFrom;

            if (packetResp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("获取预约暂停指令回应解包失败"));
                return;
            }

            var respRes = packetResp.Proto as TRespReserveGet;
            LogDebug($"获取预约暂停指令回应，{(DevType.type)packetResp.DevType}-{packetResp.DevID}，result:{packetResp.ResultStr}");

            if (ResultSuccess(packetResp.ResultEx))
            {
                base.SendMsgToParent(null, packetResp, NetEvent.type.getReservePausePlus, packetResp.ResultEx, null, respRes);
            }
            else
            {
                LogErr($"获取预约暂停指令回应失败，{(DevType.type)packetResp.DevType}-{packetResp.DevID}，result:{packetResp.ResultStr}");
            }
        }
        #endregion

		#region 更改中位机设备号
        /// <summary>
        /// The packet is addressed by the device's current ID, and the ID to switch to goes in the
        /// body.
        /// </summary>
        void SendSetDevIDPlus(DevType.type devType, ushort sDevID, ushort sNewDevID)
        {
            PacketPlus packet = new PacketPlus((ushort)DevType.enCmdIDPlus.SEND_SET_DEVID,
                TPacketSetDevID.DefaultInstance);
            var builder = (packet.Proto as TPacketSetDevID).ToBuilder();
            packet.DevType = (byte)devType;
            packet.DevID = sDevID;
            builder.NewDevID = sNewDevID;
            packet.Proto = builder.Build();

            SendCmd(packet);
        }

        /// <summary>
        /// The result of the device ID change is only logged; no event is raised either way.
        /// </summary>
        void OnRespSetDevIDPlus(List<Byte> data)
        {
            PacketPlusResp packetResp = new PacketPlusResp(0, null);
            packetResp.ParseProto += TRespSetDevID.ParseFrom;

            if (packetResp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("修改中位机设备号回应解包失败"));
                return;
            }

            var respRes = packetResp.Proto as TRespSetDevID;

            if (!ResultSuccess(packetResp.ResultEx))
            {
                LogErr($"修改中位机设备号回应失败，{(DevType.type)packetResp.DevType}-{packetResp.DevID}，result:{packetResp.ResultStr}");
                return;
            }

            LogHit($"修改中位机设备号回应，{(DevType.type)packetResp.DevType}-{packetResp.DevID}");
        }
        #endregion

		#region 重启中位机
        /// <summary>
        /// Restart request with an empty body; the device is chosen only by the packet's type and
        /// ID.
        /// </summary>
        void SendRestartGarvimexPlus(DevType.type devType, ushort sDevID)
        {
            PacketPlus packet = new PacketPlus((ushort)DevType.enCmdIDPlus.RESTART_GARVIMEX,
                TPacketRestart.DefaultInstance);
            var builder = (packet.Proto as TPacketRestart).ToBuilder();
            packet.DevType = (byte)devType;
            packet.DevID = sDevID;
            packet.Proto = builder.Build();

            SendCmd(packet);
        }

        /// <summary>
        /// The restart result is only logged; no event is raised either way.
        /// </summary>
        void OnRespRestartGarvimexPlus(List<Byte> data)
        {
            PacketPlusResp packetResp = new PacketPlusResp(0, null);
            packetResp.ParseProto += TRespRestart.ParseFrom;

            if (packetResp.Decode(data.ToArray()) < 0)
            {
                LogErr(string.Format("重启中位机回应解包失败"));
                return;
            }

            var respRes = packetResp.Proto as TRespRestart;

            if (!ResultSuccess(packetResp.ResultEx))
            {
                LogErr($"重启中位机回应失败，{(DevType.type)packetResp.DevType}-{packetResp.DevID}，result:{packetResp.ResultStr}");
                return;
            }

            LogHit($"重启中位机回应，{(DevType.type)packetResp.DevType}-{packetResp.DevID}");
        }
        #endregion
	}
}
