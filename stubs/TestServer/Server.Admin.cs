// The stand-in's answers to the device administration commands (serial number, versions, device ID,
// clock, restart, delete offline, alarms, TFTP, last DF time, firmware updates), kept in the device table.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using BTSCS;
using Network;

namespace TestServer
{
    public partial class Dev
    {
        /// <summary>The serial number the device reports (text).</summary>
        public string Sn = "";
        /// <summary>The version text of the device (the middle unit); null: the version number as text.</summary>
        public string GarvimexVer;
        /// <summary>The version text of its unit 0 in the extended version list; null: the version number as text.</summary>
        public string ZaldemexVer;
        /// <summary>When a client last had the server set the device's clock (the server's time then).</summary>
        public DateTime Rtc;
        /// <summary>The alarm of each channel ((devID << 16) | channel number; 0: none).</summary>
        public Dictionary<ulong, byte> Alarms = new Dictionary<ulong, byte>();
        /// <summary>The last TFTP order: the file type, the file name (the wire bytes) and the port.</summary>
        public int TftpType, TftpPort;
        public byte[] TftpFile;
        /// <summary>The time the server last received DF data of the device (as the server tells it).</summary>
        public int LastDfTime;
        /// <summary>The firmware images the device took whole (middle unit, units), the CRC checked.</summary>
        public List<byte> GarvimexFirmware, ZaldemexFirmware;
        /// <summary>An update in progress: the length, the packet count and CRC its start told, the data so far.</summary>
        internal uint UpdateLength, UpdateCrc;
        internal ushort UpdateCount;
        internal List<byte> UpdateData;
        /// <summary>The device's own GUID and the GUID of its adapter configuration (Plus devices).</summary>
        public Guid Guid = Guid.NewGuid(), AdapterGuid = Guid.NewGuid();
    }

    public partial class Server
    {
        /// <summary>How long a restarted device stays offline before it is listed again (ms).</summary>
        public int RestartDelay = 300;

        private List<byte> AnswerAdmin(byte cmd, ushort cmdEx, byte[] data, Link link)
        {
            List<byte> resp = new List<byte>();
            switch (cmdEx)
            {
                case PacketCS.CMD_GET_GARVIMEX_SN:
                    {
                        PacketGetGarvimexSnResp sn = Reply<PacketGetGarvimexSn, PacketGetGarvimexSnResp>(data, out PacketGetGarvimexSn req);
                        Dev dev = FindDev(req.DevID);
                        if (dev == null)
                            sn.Result = PacketDefine.RESULT_FAILED;
                        else
                            sn.SN = Encoding.ASCII.GetBytes(dev.Sn);
                        sn.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_GET_GARVIMEX_VER:
                    {
                        PacketGetGarvimexVerResp ver = Reply<PacketGetGarvimexVer, PacketGetGarvimexVerResp>(data, out PacketGetGarvimexVer req);
                        Dev dev = FindDev(req.DevID);
                        ver.Ver = dev != null && dev.GarvimexVer != null ? Encoding.ASCII.GetBytes(dev.GarvimexVer) : VersionText(req.DevID);
                        ver.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_SET_DEV_ID:
                    {
                        // the device goes under its new ID: offline under the old one, online under the new one
                        PacketSetDevIDResp set = Reply<PacketSetDevID, PacketSetDevIDResp>(data, out PacketSetDevID req);
                        Dev dev = FindDev(req.DevID);
                        if (!Renumber(dev, req.NewDevID))
                            set.Result = PacketDefine.RESULT_FAILED;
                        set.Encode(resp);
                        if (set.Result == PacketDefine.RESULT_NO_ERR)
                        {
                            resp.AddRange(DevStatus(dev, req.DevID, 0));
                            resp.AddRange(DevStatus(dev, dev.DevID, dev.Status));
                        }
                        return resp;
                    }
                case PacketCS.CMD_DEL_OFFLINE_DEV:
                    {
                        // only an offline device leaves the table
                        PacketDeleteOfflineDevResp del = Reply<PacketDeleteOfflineDev, PacketDeleteOfflineDevResp>(data, out PacketDeleteOfflineDev req);
                        lock (Devs)
                        {
                            if (Devs.RemoveAll(d => d.DevID == req.DevID && d.Status == 0) == 0)
                                del.Result = PacketDefine.RESULT_FAILED;
                        }
                        del.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_RESTART_GARVIMEX:
                    {
                        PacketRestartGarvimexResp restart = Reply<PacketRestartGarvimex, PacketRestartGarvimexResp>(data, out PacketRestartGarvimex req);
                        Dev dev = FindDev(req.DevID);
                        if (dev == null)
                            restart.Result = PacketDefine.RESULT_FAILED;
                        restart.Encode(resp);
                        if (dev != null)
                            Restart(dev);
                        return resp;
                    }
                case PacketCS.CMD_SET_RTC:
                    {
                        // the device's clock takes the server's time
                        PacketSetRtcResp rtc = Reply<PacketSetRtc, PacketSetRtcResp>(data, out PacketSetRtc req);
                        Dev dev = FindDev(req.DevID);
                        if (dev == null)
                            rtc.Result = PacketDefine.RESULT_FAILED;
                        else
                            dev.Rtc = DateTime.Now;
                        rtc.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_GET_ALARM:
                    {
                        // each channel of unit 0 with its alarm
                        PacketGetAlarmResp alarm = Reply<PacketGetAlarm, PacketGetAlarmResp>(data, out PacketGetAlarm req);
                        Dev dev = FindDev(req.DevID);
                        foreach (ulong chl in Channels(req.DevID, (Common.DevType.type)req.DevType))
                        {
                            byte value = 0;
                            lock (Devs)
                                dev.Alarms.TryGetValue(((ulong)req.DevID << 16) | chl, out value);
                            alarm.ListChl.Add(new AlarmChl { UnitID = 0, ChlID = (byte)chl, Alarm = value });
                        }
                        alarm.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_SET_ALARM:
                    {
                        PacketSetAlarmResp alarm = Reply<PacketSetAlarm, PacketSetAlarmResp>(data, out PacketSetAlarm req);
                        Dev dev = FindDev(req.DevID);
                        lock (Devs)
                        {
                            foreach (AlarmChl chl in req.ListChl)
                                if (dev != null && dev.Running.ContainsKey(((ulong)req.DevID << 16) | chl.ChlID))
                                    dev.Alarms[((ulong)req.DevID << 16) | chl.ChlID] = chl.Alarm;
                        }
                        alarm.ListChl = req.ListChl;
                        alarm.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_UPDATE_GARVIMEX:
                    {
                        PacketUpdateGarvimexResp update = Reply<PacketUpdateGarvimex, PacketUpdateGarvimexResp>(data, out PacketUpdateGarvimex req);
                        update.UpdateCmdType = req.UpdateCmdType;
                        Dev dev = FindDev(req.DevID);
                        List<byte> image;
                        update.Result = TakeUpdate(dev, (int)req.UpdateCmdType, req.FileLength, req.DataIndex, req.ListData, out image);
                        update.Encode(resp);
                        if (image != null)
                        {
                            // the device runs the new firmware: the version its image holds, after a restart
                            lock (Devs)
                            {
                                dev.GarvimexFirmware = image;
                                dev.GarvimexVer = ImageVersion(image);
                            }
                            Restart(dev);
                        }
                        return resp;
                    }
                case PacketCS.CMD_UPDATE_ZALDEMEX:
                    {
                        PacketUpdateZaldemexResp update = Reply<PacketUpdateZaldemex, PacketUpdateZaldemexResp>(data, out PacketUpdateZaldemex req);
                        update.UpdateCmdType = req.UpdateCmdType;
                        Dev dev = FindDev(req.DevID);
                        List<byte> image;
                        update.Result = TakeUpdate(dev, (int)req.UpdateCmdType, req.FileLength, req.DataIndex, req.ListData, out image);
                        update.Encode(resp);
                        if (image != null)
                        {
                            lock (Devs)
                            {
                                dev.ZaldemexFirmware = image;
                                dev.ZaldemexVer = ImageVersion(image);
                            }
                            // the device's one unit is done (GUESS: no file tells the unit index's base; 1 of 1 is taken)
                            PacketUpdateZaldemexProgressResp progress = new PacketUpdateZaldemexProgressResp
                            {
                                DevType = req.DevType, DevID = req.DevID, Result = PacketDefine.RESULT_NO_ERR, ZaldemexCount = 1, CurrZaldemexIndex = 1, Progress = 100
                            };
                            List<byte> one = new List<byte>(); // a packet encodes into a list of its own
                            progress.Encode(one);
                            resp.AddRange(one);
                        }
                        return resp;
                    }
                case (ushort)CmdDef.EnumCmdDef.CMD_TFTP_FILE:
                    {
                        // the device keeps the order (the stand-in fetches no file)
                        PacketProto req = new PacketProto(0, null);
                        req.ParseProto = ProtocTFTPFile.ParseFrom;
                        req.Decode(data);
                        ProtocTFTPFile ask = (ProtocTFTPFile)req.Proto;
                        Dev dev = FindDev((ushort)ask.DevID);
                        if (dev != null)
                        {
                            lock (Devs)
                            {
                                dev.TftpType = ask.Type;
                                dev.TftpFile = ask.FileName.ToByteArray();
                                dev.TftpPort = ask.Port;
                            }
                        }
                        ProtocTFTPFileResp tftp = new ProtocTFTPFileResp.Builder
                        {
                            DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, Type = ask.Type,
                            Result = dev == null ? PacketDefine.RESULT_FAILED : PacketDefine.RESULT_NO_ERR
                        }.Build();
                        new PacketProtoResp((ushort)CmdDef.EnumCmdDef.CMD_TFTP_FILE_RESP, tftp).Encode(resp);
                        return resp;
                    }
                case (ushort)CmdDef.EnumCmdDef.CMD_LAST_REC_DF_TIME:
                    {
                        // each asked device that the table holds, with the time its DF data last came
                        PacketProto req = new PacketProto(0, null);
                        req.ParseProto = ProtocLastRecDf.ParseFrom;
                        req.Decode(data);
                        ProtocLastRecDf ask = (ProtocLastRecDf)req.Proto;
                        ProtocLastRecDfResp.Builder last = new ProtocLastRecDfResp.Builder { DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, Result = PacketDefine.RESULT_NO_ERR };
                        foreach (TGarvimexLastDfTime one in ask.DevsList)
                        {
                            Dev dev = FindDev((ushort)one.DevID);
                            if (dev != null)
                                last.AddDevs(new TGarvimexLastDfTime.Builder { DevType = one.DevType, DevID = one.DevID, Time = dev.LastDfTime }.Build());
                        }
                        new PacketProtoResp((ushort)(cmdEx | 0x8000), last.Build()).Encode(resp);
                        return resp;
                    }
                case 232: // the extended unit versions (the code SendGetZaldemexVerEx sends)
                    {
                        PacketProto req = new PacketProto(0, null);
                        req.ParseProto = ProtocZaldemexVerEx.ParseFrom;
                        req.Decode(data);
                        ProtocZaldemexVerEx ask = (ProtocZaldemexVerEx)req.Proto;
                        Dev dev = FindDev((ushort)ask.DevID);
                        ProtocZaldemexVerExResp.Builder ver = new ProtocZaldemexVerExResp.Builder { DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, Result = dev == null ? PacketDefine.RESULT_FAILED : PacketDefine.RESULT_NO_ERR };
                        if (dev != null) // its one unit, a main unit
                            ver.AddZaldemexVer(new ProZaldemexInfo.Builder { ZaldemexID = 0, ZaldemexType = (int)Common.NewCali.CaliEnum.ZaldemexTypes.MainZaldemex, Ver = dev.ZaldemexVer ?? Encoding.ASCII.GetString(VersionText(dev.DevID)) }.Build());
                        new PacketProtoResp((ushort)(cmdEx | 0x8000), ver.Build()).Encode(resp);
                        return resp;
                    }
            }
            return null;
        }

        /// <summary>The answers to the administration commands of the Plus (SELNEVEX) form, for the Plus devices.</summary>
        private List<byte> AnswerAdminPlus(byte cmd, ushort cmdEx, byte[] data, Link link)
        {
            if (cmd != PacketDefine.CMD_EX)
                return null;
            switch (cmdEx)
            {
                case BTSCS.PacketPlus.CMD_GET_DEV_INFO:
                    {
                        // version, IP, GUID, remark and one unit holding channels 1 to the device's highest (the Client builds
                        // channels 1..ZaldemexChannel of a unit; the 83 form below BTS85 is not answered here)
                        SELNEVEX.PacketPlus req = PlusReq(cmdEx, data, SELNEVEX.TPacketGetDeviceInfo.ParseFrom);
                        Dev dev;
                        lock (Devs)
                            dev = PlusDev(req); // the plus device of the asked type: a device of another type may have its ID
                        if (dev == null)
                            return null;
                        SELNEVEX.TProtoZaldemexInfo.Builder unit = new SELNEVEX.TProtoZaldemexInfo.Builder { ZaldemexNo = 1, ZaldemexChannel = (uint)dev.Running.Keys.Select(k => k & 0xFFFF).DefaultIfEmpty().Max(),
                            SoftVersion = Google.ProtocolBuffers.ByteString.CopyFromUtf8(dev.ZaldemexVer ?? Encoding.ASCII.GetString(VersionText(dev.DevID))) };
                        unit.AddDataType(new SELNEVEX.TAuxData.Builder { DataType = SELNEVEX.TDataType.MAIN, TypeCount = 1 }.Build()).AddChgCurRange(dev.CurrRange).AddDchgCurRange(dev.CurrRange);
                        SELNEVEX.DevInfo.Builder info = new SELNEVEX.DevInfo.Builder { GuidNo = Google.ProtocolBuffers.ByteString.CopyFrom(dev.Guid.ToByteArray()),
                            SoftVersion = Google.ProtocolBuffers.ByteString.CopyFrom(dev.GarvimexVer != null ? Encoding.ASCII.GetBytes(dev.GarvimexVer) : VersionText(dev.DevID)) };
                        info.AddZaldemexInfo(unit.Build());
                        return PlusResp(cmdEx, req.DevType, req.DevID, PacketDefine.RESULT_NO_ERR, new SELNEVEX.TRespGetDeviceInfo.Builder { Version = dev.Version,
                            IP = Google.ProtocolBuffers.ByteString.CopyFromUtf8("127.0.0.1"), DeviceInfo = info.Build(), Remark = dev.Remark }.Build());
                    }
                case BTSCS.PacketPlus.CMD_GET_VERSION_INFO:
                    {
                        // the versions, the serial number and GUID of the device and its one (main) unit
                        SELNEVEX.PacketPlus req = PlusReq(cmdEx, data, SELNEVEX.TPacketGetVersionInfo.ParseFrom);
                        SELNEVEX.TPacketGetVersionInfo ask = (SELNEVEX.TPacketGetVersionInfo)req.Proto;
                        Dev dev = FindDev(req.DevID);
                        if (dev == null)
                            return PlusResp(cmdEx, req.DevType, req.DevID, PacketDefine.RESULT_FAILED, new SELNEVEX.TRespGetVersionInfo.Builder { ChlID = ask.ChlID, TestID = ask.TestID }.Build());
                        SELNEVEX.TProtoZaldemexInfo unit = new SELNEVEX.TProtoZaldemexInfo.Builder { ZaldemexNo = 1,
                            SoftVersion = Google.ProtocolBuffers.ByteString.CopyFromUtf8(dev.ZaldemexVer ?? Encoding.ASCII.GetString(VersionText(dev.DevID))) }.Build();
                        return PlusResp(cmdEx, req.DevType, req.DevID, PacketDefine.RESULT_NO_ERR, new SELNEVEX.TRespGetVersionInfo.Builder { ChlID = ask.ChlID, TestID = ask.TestID,
                            GarvimexVer = Google.ProtocolBuffers.ByteString.CopyFrom(dev.GarvimexVer != null ? Encoding.ASCII.GetBytes(dev.GarvimexVer) : VersionText(dev.DevID)),
                            GarvimexSn = Google.ProtocolBuffers.ByteString.CopyFromUtf8(dev.Sn), GuidNo = Google.ProtocolBuffers.ByteString.CopyFrom(dev.Guid.ToByteArray()),
                            MainZaldemexInfo = unit }.Build());
                    }
                case BTSCS.PacketPlus.CMD_TFTP:
                    {
                        SELNEVEX.PacketPlus req = PlusReq(cmdEx, data, SELNEVEX.TPacketTftpFile.ParseFrom);
                        SELNEVEX.TPacketTftpFile ask = (SELNEVEX.TPacketTftpFile)req.Proto;
                        Dev dev = FindDev(req.DevID);
                        if (dev != null)
                        {
                            lock (Devs)
                            {
                                dev.TftpType = (int)ask.FileType;
                                dev.TftpFile = ask.FileName.ToByteArray();
                                dev.TftpPort = (int)ask.TftpPort;
                            }
                        }
                        return PlusResp(cmdEx, req.DevType, req.DevID, dev == null ? PacketDefine.RESULT_FAILED : PacketDefine.RESULT_NO_ERR, new SELNEVEX.TRespTftpFile.Builder { FileType = ask.FileType }.Build());
                    }
                case BTSCS.PacketPlus.CMD_SET_RTC:
                    {
                        // the device's clock takes the time sent (seconds from 1970 of the client's local time)
                        SELNEVEX.PacketPlus req = PlusReq(cmdEx, data, SELNEVEX.TPacketRtc.ParseFrom);
                        SELNEVEX.TPacketRtc ask = (SELNEVEX.TPacketRtc)req.Proto;
                        Dev dev = FindDev(req.DevID);
                        if (dev != null)
                            dev.Rtc = new DateTime(1970, 1, 1).AddSeconds(ask.TimeStamp);
                        return PlusResp(cmdEx, req.DevType, req.DevID, dev == null ? PacketDefine.RESULT_FAILED : PacketDefine.RESULT_NO_ERR,
                            new SELNEVEX.TRespRtc.Builder { ProcessType = ask.ProcessType, TimeStamp = ask.TimeStamp, RtcType = ask.RtcType, TimeZone = ask.TimeZone }.Build());
                    }
                case BTSCS.PacketPlus.CMD_SET_ALARM:
                    {
                        // each channel sent takes the alarm state sent
                        SELNEVEX.PacketPlus req = PlusReq(cmdEx, data, SELNEVEX.TPacketVoiceWarmReset.ParseFrom);
                        Dev dev = FindDev(req.DevID);
                        lock (Devs)
                        {
                            foreach (SELNEVEX.TProtoVWResetOne one in ((SELNEVEX.TPacketVoiceWarmReset)req.Proto).VWSetList)
                                if (dev != null && dev.Running.ContainsKey(((ulong)req.DevID << 16) | one.ChNo))
                                    dev.Alarms[((ulong)req.DevID << 16) | one.ChNo] = (byte)one.State;
                        }
                        return PlusResp(cmdEx, req.DevType, req.DevID, dev == null ? PacketDefine.RESULT_FAILED : PacketDefine.RESULT_NO_ERR, SELNEVEX.TRespVoiceWarmReset.DefaultInstance);
                    }
                case BTSCS.PacketPlus.CMD_SET_DEV_ID:
                    {
                        SELNEVEX.PacketPlus req = PlusReq(cmdEx, data, SELNEVEX.TPacketSetDevID.ParseFrom);
                        uint newID = ((SELNEVEX.TPacketSetDevID)req.Proto).NewDevID;
                        Dev dev = FindDev(req.DevID);
                        bool set = Renumber(dev, newID);
                        List<byte> resp = PlusResp(cmdEx, req.DevType, req.DevID, set ? PacketDefine.RESULT_NO_ERR : PacketDefine.RESULT_FAILED, SELNEVEX.TRespSetDevID.DefaultInstance);
                        if (set)
                        {
                            resp.AddRange(DevStatus(dev, req.DevID, 0));
                            resp.AddRange(DevStatus(dev, dev.DevID, dev.Status));
                        }
                        return resp;
                    }
                case BTSCS.PacketPlus.CMD_DELETE_OFFLINE_DEV:
                    {
                        // only an offline device leaves the table (asked so of any device from server 8.0 of 2020-10-07 on)
                        SELNEVEX.PacketPlus req = PlusReq(cmdEx, data, SELNEVEX.TPacketDeleteOfflineDev.ParseFrom);
                        int removed;
                        lock (Devs)
                            removed = Devs.RemoveAll(d => d.DevID == req.DevID && (byte)d.DevType == req.DevType && d.Status == 0);
                        return PlusResp(cmdEx, req.DevType, req.DevID, removed == 0 ? PacketDefine.RESULT_FAILED : PacketDefine.RESULT_NO_ERR, SELNEVEX.TRespDeleteOfflineDev.DefaultInstance);
                    }
                case BTSCS.PacketPlus.CMD_RESTART_GARVIMEX:
                    {
                        SELNEVEX.PacketPlus req = PlusReq(cmdEx, data, SELNEVEX.TPacketRestart.ParseFrom);
                        Dev dev = FindDev(req.DevID);
                        List<byte> resp = PlusResp(cmdEx, req.DevType, req.DevID, dev == null ? PacketDefine.RESULT_FAILED : PacketDefine.RESULT_NO_ERR, SELNEVEX.TRespRestart.DefaultInstance);
                        if (dev != null)
                            Restart(dev);
                        return resp;
                    }
                case BTSCS.PacketPlus.CMD_PUT_FILE:
                    {
                        // a unit firmware update only (the other files are not answered here): blocks from 1, the image checked
                        // against its size and CRC with the last; then each unit told is done
                        SELNEVEX.PacketPlus req = PlusReq(cmdEx, data, SELNEVEX.TPacketPutFile.ParseFrom);
                        SELNEVEX.TPacketPutFile ask = (SELNEVEX.TPacketPutFile)req.Proto;
                        if (ask.FileType != (uint)SELNEVEX.TFileType.tftZaldemexUpgrade && ask.FileType != (uint)SELNEVEX.TFileType.tftSMBusZaldemexUpgrade)
                            return null;
                        Dev dev = FindDev(req.DevID);
                        SELNEVEX.TProtoZaldemexUpgradeInfo block = ask.ZaldemexUpgrade;
                        List<byte> image = null;
                        uint result = dev == null ? PacketDefine.RESULT_FAILED : PacketDefine.RESULT_NO_ERR;
                        if (dev != null)
                        {
                            lock (Devs)
                            {
                                if (ask.BlockIndex <= 1)
                                    dev.UpdateData = new List<byte>();
                                if (dev.UpdateData == null)
                                    result = PacketDefine.RESULT_FAILED;
                                else
                                    dev.UpdateData.AddRange(block.Buf.ToByteArray());
                            }
                            if (result == PacketDefine.RESULT_NO_ERR && ask.BlockIndex == ask.BlockCount)
                            {
                                if (Whole(dev.UpdateData, block.TotalSize, block.Crc32))
                                    image = dev.UpdateData;
                                else
                                    result = PacketDefine.RESULT_FAILED;
                                dev.UpdateData = null;
                            }
                        }
                        List<byte> resp = PlusResp(cmdEx, req.DevType, req.DevID, result,
                            new SELNEVEX.TRespPutFile.Builder { FileType = ask.FileType, BlockCount = ask.BlockCount, BlockIndex = ask.BlockIndex }.Build());
                        if (image != null)
                        {
                            lock (Devs)
                            {
                                dev.ZaldemexFirmware = image;
                                dev.ZaldemexVer = ImageVersion(image);
                            }
                            // GUESS: no file tells the unit index's base; the units told are counted from 1
                            for (int i = 1; i <= block.ZaldemexIDCount; i++)
                            {
                                List<byte> one = new List<byte>();
                                new SELNEVEX.PacketPlus(BTSCS.PacketPlus.CMD_UPDATE_ZALDEMEX_PROGRESS, new SELNEVEX.TPacketZaldemexUpdateState.Builder
                                    { ProcessPercent = 100, ZaldemexCount = (uint)block.ZaldemexIDCount, CurrZaldemexIndex = (uint)i }.Build()) { Cmd = PacketDefine.CMD_PLUS_EX, DevType = req.DevType, DevID = req.DevID }.Encode(one); // a pushed packet of the send layout
                                resp.AddRange(one);
                            }
                        }
                        return resp;
                    }
                case BTSCS.PacketPlus.CMD_GET_ADAPTER_CONFIG:
                    {
                        SELNEVEX.PacketPlus req = PlusReq(cmdEx, data, SELNEVEX.TPacketGetAdapterConfig.ParseFrom);
                        Dev dev = FindDev(req.DevID);
                        return PlusResp(cmdEx, req.DevType, req.DevID, dev == null ? PacketDefine.RESULT_FAILED : PacketDefine.RESULT_NO_ERR, new SELNEVEX.TRespGetAdapterConfig.Builder
                            { Guid = Google.ProtocolBuffers.ByteString.CopyFrom((dev == null ? Guid.Empty : dev.AdapterGuid).ToByteArray()) }.Build());
                    }
            }
            return null;
        }

        /// <summary>A Plus request (one packet) decoded with its message parser.</summary>
        private static SELNEVEX.PacketPlus PlusReq(ushort cmdEx, byte[] data, SELNEVEX.PacketPlus.DelegateParse parse)
        {
            SELNEVEX.PacketPlus req = new SELNEVEX.PacketPlus(cmdEx) { ParseProto = parse };
            req.Decode(data);
            return req;
        }

        /// <summary>The Plus answer (command | 0x8000, one packet) of a device with the result and message.</summary>
        private static List<byte> PlusResp(ushort cmdEx, byte devType, ushort devID, uint result, SELNEVEX.ProtoInterface proto)
        {
            List<byte> resp = new List<byte>();
            new SELNEVEX.PacketPlusResp((ushort)(cmdEx | 0x8000), proto) { DevType = devType, DevID = devID, ResultEx = result }.Encode(resp);
            return resp;
        }

        private Dev FindDev(int devID)
        {
            lock (Devs)
                return Devs.FirstOrDefault(d => d.DevID == devID);
        }

        /// <summary>The device goes under a new ID (1-255, one no other device has), its channel tables with it; false where it cannot.</summary>
        private bool Renumber(Dev dev, uint newDevID)
        {
            lock (Devs)
            {
                if (dev == null || newDevID == 0 || newDevID > byte.MaxValue || Devs.Any(d => d.DevID == newDevID))
                    return false;
                dev.DevID = (byte)newDevID;
                dev.Running = Renumber(dev.Running, dev.DevID);
                dev.Steps = Renumber(dev.Steps, dev.DevID);
                dev.StepID = Renumber(dev.StepID, dev.DevID);
                dev.Alarms = Renumber(dev.Alarms, dev.DevID);
                return true;
            }
        }

        /// <summary>A channel table keyed (devID << 16) | channel, under a new device ID.</summary>
        private static Dictionary<ulong, T> Renumber<T>(Dictionary<ulong, T> table, byte newDevID)
        {
            return table.ToDictionary(e => ((ulong)newDevID << 16) | (e.Key & 0xFFFF), e => e.Value);
        }

        /// <summary>The status notice of a device (under the given ID) that every main client is sent (a Plus device's in the Plus form).</summary>
        private static List<byte> DevStatus(Dev dev, ushort devID, byte status)
        {
            if (Common.DevType.IsPlus(dev.DevType))
                return PlusResp(BTSCS.PacketPlus.CMD_UPDATE_DEV_STATUS, (byte)dev.DevType, devID, PacketDefine.RESULT_NO_ERR, new SELNEVEX.TRespUpdateDevStatus.Builder { Status = status }.Build());
            PacketUpdateDevStatusResp notice = new PacketUpdateDevStatusResp { DevType = (byte)dev.DevType, DevID = devID, Version = dev.Version, Status = status, Result = PacketDefine.RESULT_NO_ERR };
            List<byte> one = new List<byte>();
            notice.Encode(one);
            return one;
        }

        /// <summary>Sends a packet to every main (not download) client.</summary>
        private void SendAll(List<byte> data)
        {
            List<Link> links;
            lock (_links)
                links = _links.Where(l => !l.IsDownload).ToList();
            foreach (Link link in links)
                link.Send(data);
        }

        /// <summary>The device goes offline at once and comes online again RestartDelay ms later.</summary>
        private void Restart(Dev dev)
        {
            byte status;
            lock (Devs)
            {
                status = dev.Status;
                dev.Status = 0;
            }
            new Thread(() =>
            {
                SendAll(DevStatus(dev, dev.DevID, 0));
                Thread.Sleep(RestartDelay);
                lock (Devs)
                    dev.Status = status;
                SendAll(DevStatus(dev, dev.DevID, status));
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// One packet of a firmware update (start 1: length, packet count and the CRC32 in its first 4 data bytes;
        /// data 2: packet DataIndex from 1 on, in order; end 3). The result; image is the whole firmware once the end
        /// finds it complete with its CRC, else null.
        /// </summary>
        private byte TakeUpdate(Dev dev, int type, uint length, ushort index, List<byte> data, out List<byte> image)
        {
            image = null;
            if (dev == null)
                return PacketDefine.RESULT_FAILED;
            lock (Devs)
            {
                switch (type)
                {
                    case 1:
                        dev.UpdateLength = length;
                        dev.UpdateCount = index;
                        dev.UpdateCrc = BitConverter.ToUInt32(data.ToArray(), 0);
                        dev.UpdateData = new List<byte>();
                        return PacketDefine.RESULT_NO_ERR;
                    case 2:
                        if (dev.UpdateData == null || index < 1 || index > dev.UpdateCount || dev.UpdateData.Count + data.Count > dev.UpdateLength)
                            return PacketDefine.RESULT_FAILED;
                        dev.UpdateData.AddRange(data);
                        return PacketDefine.RESULT_NO_ERR;
                    default:
                        List<byte> got = dev.UpdateData;
                        dev.UpdateData = null;
                        if (!Whole(got, dev.UpdateLength, dev.UpdateCrc))
                            return PacketDefine.RESULT_FAILED;
                        image = got;
                        return PacketDefine.RESULT_NO_ERR;
                }
            }
        }

        /// <summary>Whether a firmware image came whole: its length and CRC32 those told.</summary>
        private static bool Whole(List<byte> got, uint length, uint crc32)
        {
            if (got == null || got.Count != length)
                return false;
            Common.Crc32 crc = new Common.Crc32();
            crc.CalcCrc32(got.ToArray(), 0);
            return crc.Get() == crc32;
        }

        /// <summary>The version a stand-in firmware image holds: its text up to the first zero byte.</summary>
        private static string ImageVersion(List<byte> image)
        {
            int end = image.IndexOf(0);
            return Encoding.ASCII.GetString(image.ToArray(), 0, end < 0 ? image.Count : end);
        }
    }
}
