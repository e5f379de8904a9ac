// The stand-in's answers to the start sequences the Client picks by device type (Client.RtData82StartStep.cs SendStartStep):
// the step files of the 78/79 (binary, 70 layout), 80 (binary, channel list), 81 (proto 0xc4) and 82 forms,
// the remark (0xc6), the signal packets (0xe6: DBCs, SMBus and custom variables, kept on the Dev), the 80 start,
// the 83 start with its test IDs and its start confirmation; the plus (BTS85) sequence with its own live data;
// and the device information the Client asks of BTS80 and on (plus GET_INFO, 0x201) in the 83 form, from which
// it builds their channels (the plus form: Server.Admin.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using BTSCS;
using Network;

namespace TestServer
{
    public partial class Dev
    {
        /// <summary>The test ID the device gave each channel at its last start (83 form), by channel key.</summary>
        public Dictionary<ulong, uint> TestID = new Dictionary<ulong, uint>();
        /// <summary>
        /// The started channels of a plus device (BTS85), kept apart from Running/Steps as it reports in its own
        /// live-data form only: running or stopped, and the steps of each (its step in StepID).
        /// </summary>
        public Dictionary<ulong, bool> PlusRunning = new Dictionary<ulong, bool>();
        public Dictionary<ulong, List<Common.SqlStep>> PlusSteps = new Dictionary<ulong, List<Common.SqlStep>>();
        /// <summary>
        /// The signal packets of the last start (82/83 form, ProtocSetGARRAVEX): its CAN and RS485 DBCs (the bus in each
        /// item's InterfaceID), SMBus and custom-variable groups, in the order they came; a packet of index 1 begins them.
        /// </summary>
        public List<ProtocSetGARRAVEX> Garravex = new List<ProtocSetGARRAVEX>();
    }

    public partial class Server
    {
        /// <summary>The last test ID given to a started channel (83 form).</summary>
        private uint _testID;

        private List<byte> AnswerStart(byte cmd, ushort cmdEx, byte[] data, Link link)
        {
            if (cmd != PacketDefine.CMD_EX)
                return null;
            List<byte> resp = new List<byte>();
            switch (cmdEx)
            {
                case BTSCS.PacketPlus.CMD_GET_DEV_INFO:
                    {
                        // the device information the Client asks of BTS80 and on (the 83 form below BTS85): version, IP and
                        // the channels, unit 0, real channel = channel - 1, one channel group of 8 per unit number from 1
                        SELNEVEX.PacketPlus req = new SELNEVEX.PacketPlus(cmdEx) { ParseProto = SELNEVEX.TPacketGetDeviceInfo.ParseFrom };
                        req.Decode(data);
                        Dev dev;
                        lock (Devs)
                            dev = Devs.FirstOrDefault(d => d.DevID == req.DevID && (byte)d.DevType == req.DevType);
                        SELNEVEX.PacketPlusResp info = new SELNEVEX.PacketPlusResp(BTSCS.PacketPlus.RESP_GET_DEV_INFO) { DevType = req.DevType, DevID = req.DevID };
                        if (dev == null || !Common.DevType.Is4SNormal(dev.DevType))
                        {
                            info.ResultEx = PacketDefine.RESULT_FAILED;
                            info.ProtoBuf = new byte[0];
                            info.Encode(resp);
                            return resp;
                        }
                        SELNEVEX.DevInfo83.Builder dev83 = new SELNEVEX.DevInfo83.Builder { SoftVersion = Google.ProtocolBuffers.ByteString.CopyFrom(VersionText(dev.DevID)) };
                        foreach (IGrouping<ulong, ulong> unit in Channels(dev.DevID, dev.DevType).GroupBy(c => (c - 1) / 8))
                        {
                            dev83.AddZaldemexInfo(new SELNEVEX.TProtoZaldemexInfo83.Builder { ZaldemexNo = (uint)unit.Key + 1, ChlType = 1, ChgRange = dev.CurrRange, DChgRange = dev.CurrRange,
                                ZaldemexChannel = unit.Aggregate(0u, (m, c) => m | (1u << (int)((c - 1) % 8))) }.AddCurrRange(dev.CurrRange).Build());
                            foreach (ulong chl in unit)
                                dev83.AddChlMap(new SELNEVEX.TProtoChlMap83.Builder { UnitID = 0, ChlID = (uint)chl, RealChlID = (uint)chl - 1 }.Build());
                        }
                        // the aux channels and parallel groups a client set (Server.Perm.cs)
                        foreach (PacketGetMap612Resp.ChlMap m in dev.ChlMapDb.Where(m => m.AuxChlMap != 0))
                            dev83.AddChlMap(new SELNEVEX.TProtoChlMap83.Builder { UnitID = m.SubDevID, ChlID = m.MainChlMap, AuxID = m.AuxChlMap, RealChlID = m.RealChlID, ChlType = m.ChlType }.Build());
                        for (int g = 0; g < dev.Paral.Count; g++)
                            foreach (UnitChl c in dev.Paral[g])
                                dev83.AddParalInfo(new SELNEVEX.TProtoParal83.Builder { GroupID = (uint)g + 1, UnitID = c.UnitID, ChlID = c.ChlID }.Build());
                        info.Proto = new SELNEVEX.TRespGetDeviceInfo.Builder { Version = dev.Version, IP = Google.ProtocolBuffers.ByteString.CopyFromUtf8("127.0.0.1"), DeviceInfo83 = dev83.Build() }.Build();
                        info.ResultEx = PacketDefine.RESULT_NO_ERR;
                        info.Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_SEND_STEP78:
                    return AnswerStep76<PacketSendStep78, PacketSendStep78Resp>(data);
                case PacketCS.CMD_SEND_STEP79:
                    return AnswerStep76<PacketSendStep79, PacketSendStep79Resp>(data);
                case PacketCS.CMD_SEND_STEP80:
                    {
                        // the 80 step file, in packets from Index 1, kept under the start's GUID
                        PacketSendStep80Resp step = Reply<PacketSendStep80, PacketSendStep80Resp>(data, out PacketSendStep80 req);
                        KeepStepFile(req.Guid, req.Index, req.ListStepData);
                        step.ListStartChl = req.ListStartChl;
                        step.EndFlag = req.EndFlag;
                        step.Index = req.Index;
                        step.Encode(resp);
                        return resp;
                    }
                case (ushort)ProtocSetStep81.Types.ClsCmd.CLS_CMD:
                    {
                        // the 81 step file (proto), in packets from PackIndex 1
                        ProtocSetStep81 ask = (ProtocSetStep81)ReadProto(data, ProtocSetStep81.ParseFrom);
                        KeepStepFile(ask.Guid.ToByteArray(), ask.PackIndex, ask.StepBuf.ToByteArray());
                        ProtocSetStep81Resp step = new ProtocSetStep81Resp.Builder { DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, Result = PacketDefine.RESULT_NO_ERR,
                            PackIndex = ask.PackIndex, EndFlag = ask.EndFlag, Guid = ask.Guid }.AddRangeStartChlInfo(ask.StartChlInfoList).Build();
                        new PacketProtoResp((ushort)ProtocSetStep81Resp.Types.ClsCmd.CLS_CMD, step).Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_SET_GARRAVEX_PACK:
                    {
                        // a start's signal packets (CmdStart82.SetSmbusAndGARRAVEX), kept on the device they name
                        ProtocSetGARRAVEX ask = (ProtocSetGARRAVEX)ReadProto(data, ProtocSetGARRAVEX.ParseFrom);
                        lock (Devs)
                        {
                            Dev dev = Devs.FirstOrDefault(d => d.DevID == ask.DevID && (int)d.DevType == ask.DevType);
                            if (dev != null && ask.PackIndex <= 1)
                                dev.Garravex.Clear();
                            dev?.Garravex.Add(ask);
                        }
                        ProtocSetGARRAVEXResp garravex = new ProtocSetGARRAVEXResp.Builder { DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, Result = PacketDefine.RESULT_NO_ERR }.Build();
                        new PacketProtoResp((ushort)(cmdEx | 0x8000), garravex).Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_REMARK_EX:
                    {
                        // the start's remark (80 form and on): taken, nothing kept; the Client reads the answer as ProtocSetStepGlobalResp
                        ProtocRemark ask = (ProtocRemark)ReadProto(data, ProtocRemark.ParseFrom);
                        ProtocSetStepGlobalResp remark = new ProtocSetStepGlobalResp.Builder { DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, Result = PacketDefine.RESULT_NO_ERR, Guid = ask.Guid }
                            .AddRangeStartChlInfo(ask.StartChlInfoList).Build();
                        new PacketProtoResp((ushort)(cmdEx | 0x8000), remark).Encode(resp);
                        return resp;
                    }
                case PacketCS.CMD_SEND_START80:
                    {
                        // each channel of each unit's mask runs the steps sent under the start's GUID
                        PacketSendStart80Resp start = Reply<PacketSendStart80, PacketSendStart80Resp>(data, out PacketSendStart80 req);
                        List<ulong> keys = new List<ulong>();
                        if (StartChannels(req.DevID, req.Guid, req.ListStartChl.Select(c => (ulong)c.nChlID), keys) == 0)
                            start.Result = PacketDefine.RESULT_FAILED;
                        start.Encode(resp);
                        if (start.Result == PacketDefine.RESULT_NO_ERR && req.DevType == (byte)Common.DevType.type.BTS82 && Version > 1888)
                        {
                            // a BTS82 start is confirmed by the server once its channels run (the Client waits for it from
                            // version 1889 on: Client.AllowStartConfirm82, CmdStart76.SendNextCmd)
                            ProtocStartConfirmResp.Builder confirm = new ProtocStartConfirmResp.Builder { DevType = req.DevType, DevID = req.DevID, UnitID = req.UnitID,
                                Result = PacketDefine.RESULT_NO_ERR, Guid = Google.ProtocolBuffers.ByteString.CopyFrom(req.Guid) };
                            foreach (ulong key in keys)
                                confirm.AddChls(new ConfirmChl.Builder { UnitID = 0, ChlID = (int)(key & 0xFFFF), Result = PacketDefine.RESULT_NO_ERR }.Build());
                            List<byte> one = new List<byte>(); // a packet encodes into a list of its own
                            new PacketProtoResp((ushort)ProtocStartConfirmResp.Types.ClsCmd.CLS_CMD, confirm.Build()).Encode(one);
                            resp.AddRange(one);
                        }
                        return resp;
                    }
                case (ushort)ProtocStart83.Types.ClsCmd.CLS_CMD:
                    {
                        // as the 80 start; each started channel gets a new test ID, told in the answer
                        ProtocStart83 ask = (ProtocStart83)ReadProto(data, ProtocStart83.ParseFrom);
                        List<ulong> keys = new List<ulong>();
                        int result = StartChannels((ushort)ask.DevID, ask.Guid.ToByteArray(), ask.StartChlInfoList.Select(c => (ulong)(uint)c.ChlID), keys) == 0
                            ? PacketDefine.RESULT_FAILED : PacketDefine.RESULT_NO_ERR;
                        ProtocStart83Resp.Builder start = new ProtocStart83Resp.Builder { DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, Result = result, Guid = ask.Guid };
                        lock (Devs)
                        {
                            Dev dev = Devs.FirstOrDefault(d => d.DevID == ask.DevID);
                            foreach (ulong key in keys)
                            {
                                dev.TestID[key] = ++_testID;
                                start.AddStartChlInfo(new UnitChlStartInfo.Builder { UnitID = 0, ChlID = (int)(key & 0xFFFF), TestID = _testID }.Build());
                            }
                        }
                        new PacketProtoResp((ushort)ProtocStart83Resp.Types.ClsCmd.CLS_CMD, start.Build()).Encode(resp);
                        return resp;
                    }
                case (ushort)ProtocStartConfirm.Types.ClsCmd.CLS_CMD:
                    {
                        // a channel is confirmed when it runs under the test ID its start gave it
                        ProtocStartConfirm ask = (ProtocStartConfirm)ReadProto(data, ProtocStartConfirm.ParseFrom);
                        ProtocStartConfirmResp.Builder confirm = new ProtocStartConfirmResp.Builder { DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, Result = PacketDefine.RESULT_NO_ERR, Guid = ask.Guid };
                        lock (Devs)
                        {
                            Dev dev = Devs.FirstOrDefault(d => d.DevID == ask.DevID);
                            foreach (ConfirmTest test in ask.ChlsList)
                            {
                                ulong key = ((ulong)ask.DevID << 16) | (uint)test.ChlID;
                                bool ok = dev != null && dev.TestID.TryGetValue(key, out uint id) && id == (uint)test.TestID && dev.Running[key];
                                confirm.AddChls(new ConfirmChl.Builder { UnitID = test.UnitID, ChlID = test.ChlID, Result = ok ? PacketDefine.RESULT_NO_ERR : PacketDefine.RESULT_FAILED }.Build());
                            }
                        }
                        new PacketProtoResp((ushort)ProtocStartConfirmResp.Types.ClsCmd.CLS_CMD, confirm.Build()).Encode(resp);
                        return resp;
                    }
            }
            return null;
        }

        /// <summary>A plus start in progress (its GUID): the channels and the steps sent for them.</summary>
        private class PlusStart
        {
            public List<uint> Chls = new List<uint>();
            public List<Common.SqlStep> Steps = new List<Common.SqlStep>();
            /// <summary>The step the steps start from (0: the first), as the steps tell it.</summary>
            public ushort StartStepID;
        }

        private readonly Dictionary<string, PlusStart> _plusStarts = new Dictionary<string, PlusStart>();

        /// <summary>Whether the plus live-data loop runs (started with the server).</summary>
        private bool _plusReport;

        /// <summary>
        /// The start sequence of the plus devices (BTS85, CmdStart85): the channels with their step GUID, the remark,
        /// the steps (proto), the start (a new test ID for the channels) and the start confirmation of that test ID.
        /// </summary>
        private List<byte> AnswerStartPlus(byte cmd, ushort cmdEx, byte[] data, Link link)
        {
            if (cmd != PacketDefine.CMD_EX)
                return null;
            SELNEVEX.PacketPlus req = new SELNEVEX.PacketPlus(cmdEx);
            SELNEVEX.PacketPlusResp answer = new SELNEVEX.PacketPlusResp((ushort)(cmdEx | 0x8000)) { ResultEx = PacketDefine.RESULT_NO_ERR };
            switch (cmdEx)
            {
                case (ushort)Common.DevType.enCmdIDPlus.GET_START_INFO:
                    {
                        req.ParseProto = SELNEVEX.TPacketStartInfo.ParseFrom;
                        req.Decode(data);
                        SELNEVEX.TPacketStartInfo ask = (SELNEVEX.TPacketStartInfo)req.Proto;
                        PlusStart start = new PlusStart();
                        start.Chls.AddRange(ask.ChAndStepList.SelectMany(g => g.ChsList).Select(c => c.ChNo));
                        lock (_plusStarts)
                            _plusStarts[new Guid(ask.Guid.ToByteArray()).ToString()] = start;
                        StartPlusReport();
                        SELNEVEX.TRespStartInfo.Builder info = new SELNEVEX.TRespStartInfo.Builder();
                        foreach (SELNEVEX.TStartChlStep group in ask.ChAndStepList)
                            info.AddChAndStep(group.ToBuilder().SetIsExist(0).Build()); // the device keeps no step files
                        answer.Proto = info.Build();
                        break;
                    }
                case (ushort)Common.DevType.enCmdIDPlus.SEND_START_REMARKS:
                    {
                        req.ParseProto = SELNEVEX.TPacketRemarkInfo.ParseFrom;
                        req.Decode(data);
                        answer.Proto = new SELNEVEX.TRespRemarkInfo.Builder { Guid = ((SELNEVEX.TPacketRemarkInfo)req.Proto).Guid }.Build();
                        break;
                    }
                case (ushort)Common.DevType.enCmdIDPlus.SEND_STEP:
                    {
                        req.ParseProto = SELNEVEX.TPacketStepData.ParseFrom;
                        req.Decode(data);
                        SELNEVEX.TPacketStepData ask = (SELNEVEX.TPacketStepData)req.Proto;
                        PlusStart start;
                        lock (_plusStarts)
                            _plusStarts.TryGetValue(new Guid(ask.Guid.ToByteArray()).ToString(), out start);
                        if (start == null)
                            answer.ResultEx = PacketDefine.RESULT_FAILED;
                        else
                        {
                            start.Steps = ask.StepInfoList.Select(i => new Common.SqlStep { StepID = (ushort)i.StepID, StepType = (byte)i.StepType }).ToList();
                            start.StartStepID = (ushort)ask.StartStepID;
                        }
                        answer.Proto = new SELNEVEX.TRespStepData.Builder { Guid = ask.Guid, StepGuid = ask.StepGuid }.Build();
                        break;
                    }
                case (ushort)Common.DevType.enCmdIDPlus.SEND_START:
                    {
                        req.ParseProto = SELNEVEX.TPacketStart.ParseFrom;
                        req.Decode(data);
                        string guid = new Guid(((SELNEVEX.TPacketStart)req.Proto).Guid.ToByteArray()).ToString();
                        PlusStart start;
                        lock (_plusStarts)
                        {
                            if (_plusStarts.TryGetValue(guid, out start))
                                _plusStarts.Remove(guid);
                        }
                        uint testID = 0;
                        lock (Devs)
                        {
                            Dev dev = Devs.FirstOrDefault(d => d.DevID == req.DevID && (byte)d.DevType == req.DevType);
                            List<ulong> keys = start == null || dev == null ? new List<ulong>()
                                : start.Chls.Select(c => ((ulong)dev.DevID << 16) | c).Where(k => dev.Running.ContainsKey(k)).ToList();
                            if (keys.Count > 0)
                                testID = ++_testID;
                            foreach (ulong key in keys)
                            {
                                dev.PlusRunning[key] = true;
                                dev.PlusSteps[key] = start.Steps;
                                dev.StepID[key] = (ushort)start.Steps.Select(r => r.StepID).FirstOrDefault();
                                dev.TestID[key] = testID;
                            }
                        }
                        if (testID == 0)
                            answer.ResultEx = PacketDefine.RESULT_FAILED;
                        answer.Proto = new SELNEVEX.TRespStart.Builder { TestId = testID }.Build();
                        break;
                    }
                case (ushort)Common.DevType.enCmdIDPlus.SEND_START_CONFIRM:
                    {
                        // confirmed when a channel of the device runs under the test ID
                        req.ParseProto = SELNEVEX.TPacketStartConfirm.ParseFrom;
                        req.Decode(data);
                        uint testID = ((SELNEVEX.TPacketStartConfirm)req.Proto).TestId;
                        lock (Devs)
                        {
                            if (!Devs.Any(d => d.DevID == req.DevID && (byte)d.DevType == req.DevType && d.TestID.Any(t => t.Value == testID && d.PlusRunning.ContainsKey(t.Key) && d.PlusRunning[t.Key])))
                                answer.ResultEx = PacketDefine.RESULT_FAILED;
                        }
                        answer.Proto = new SELNEVEX.TRespStartConfirm.Builder { TestId = testID }.Build();
                        break;
                    }
                default:
                    return null;
            }
            answer.DevType = req.DevType;
            answer.DevID = req.DevID;
            List<byte> resp = new List<byte>();
            answer.Encode(resp);
            return resp;
        }

        /// <summary>Starts the plus live-data loop, once.</summary>
        private void StartPlusReport()
        {
            lock (_plusStarts)
            {
                if (!_plusReport)
                    new System.Threading.Thread(ReportLoopPlus) { IsBackground = true }.Start();
                _plusReport = true;
            }
        }

        /// <summary>
        /// Sends each link, for each plus device (BTS85) in the table, one plus live-data packet (CMD_RT) of its
        /// started channels: testing or stopped, at their step (idle once their test moved away), with the device's voltage and current (in V and A, as the Client reads them).
        /// </summary>
        private void ReportLoopPlus()
        {
            while (!_stop)
            {
                System.Threading.Thread.Sleep(RtDataInterval);
                List<Link> links;
                lock (_links)
                    links = _links.Where(l => !l.IsDownload).ToList();
                List<byte> data = new List<byte>();
                lock (Devs)
                {
                    foreach (Dev dev in Devs.Where(d => Common.DevType.IsPlus(d.DevType)))
                    {
                        SELNEVEX.TPacketRtData.Builder rt = new SELNEVEX.TPacketRtData.Builder();
                        foreach (ulong key in dev.PlusRunning.Keys.OrderBy(k => k))
                        {
                            ushort stepID = dev.StepID.ContainsKey(key) ? dev.StepID[key] : (ushort)0;
                            Common.SqlStep step = dev.PlusSteps.ContainsKey(key) ? dev.PlusSteps[key].FirstOrDefault(s => s.StepID == stepID) : null;
                            SELNEVEX.TProtoMainRt main = new SELNEVEX.TProtoMainRt.Builder { CycleNo = 1, StepType = (SELNEVEX.TStepType)(step == null ? 0 : step.StepType),
                                ChStatus = !dev.PlusSteps.ContainsKey(key) ? SELNEVEX.TChStatus.esIdle : dev.PlusRunning[key] ? SELNEVEX.TChStatus.esTesting : SELNEVEX.TChStatus.esStop, Voltage = (float)Common.SystemUnit.ToDisplayValue((double)dev.Volt, Common.Unit.UnitIndex.V), Current = (float)Common.SystemUnit.ToDisplayValue((double)dev.Curr, Common.Unit.UnitIndex.I),
                                TestID = dev.TestID.ContainsKey(key) ? dev.TestID[key] : 0 }.AddStepNo(stepID).Build();
                            rt.AddRtData(new SELNEVEX.TProtoOneRt.Builder { ChNo = (uint)(key & 0xFFFF), MainRt = main }.Build());
                        }
                        if (rt.RtDataCount == 0)
                            continue;
                        List<byte> one = new List<byte>(); // a packet encodes into a list of its own
                        new SELNEVEX.PacketPlus((ushort)Common.DevType.enCmdIDPlus.CMD_RT, rt.Build()) { Cmd = PacketDefine.CMD_PLUS_EX, DevType = (byte)dev.DevType, DevID = dev.DevID }.Encode(one); // a pushed packet of the send layout
                        data.AddRange(one);
                    }
                }
                if (data.Count > 0)
                    foreach (Link link in links)
                        link.Send(data);
            }
        }

        /// <summary>A step file packet of the 76 layout (78, 79): kept under the start's GUID, echoed back.</summary>
        private List<byte> AnswerStep76<Q, R>(byte[] data) where Q : PacketSendStep76, new() where R : PacketSendStep76Resp, new()
        {
            R step = Reply<Q, R>(data, out Q req);
            KeepStepFile(req.Guid, req.Index, req.ListStepData);
            step.ChannelID = req.ChannelID;
            step.EndFlag = req.EndFlag;
            step.Index = req.Index;
            List<byte> resp = new List<byte>();
            step.Encode(resp);
            return resp;
        }

        private static object ReadProto(byte[] data, PacketProto.DelegateParse parse)
        {
            PacketProto req = new PacketProto(0, null);
            req.ParseProto = parse;
            req.Decode(data);
            return req.Proto;
        }

        /// <summary>Adds a packet of a step file to the bytes kept under its GUID (the first packet, index 1, begins it).</summary>
        private void KeepStepFile(byte[] guid, int index, IEnumerable<byte> part)
        {
            string key = new Guid(guid).ToString();
            lock (_stepFiles)
            {
                if (index <= 1 || !_stepFiles.ContainsKey(key))
                    _stepFiles[key] = new List<byte>();
                _stepFiles[key].AddRange(part);
            }
        }
    }
}
