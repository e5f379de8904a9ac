// The stand-in's answers to the channel commands of the plus devices (BTS85): stop, continue, jump, the clearing
// of a channel's marks and the reset of a channel's steps (sent again), and the moves: a test moved from one plus
// channel to another, a test moved onto the device's new type (upgrade move, its steps sent again) and a test
// continued from history (its ES file and steps sent again). A moved, reset or continued test waits on its channel
// for the continue of its GUID. The channels' state is Server.Start.cs's (Dev.PlusRunning, PlusSteps, StepID,
// TestID); the plus live data report it.
using System;
using System.Collections.Generic;
using System.Linq;
using Network;

namespace TestServer
{
    public partial class Link
    {
        /// <summary>The parts of a history continue's ES file information come so far (split packets of SubFlag data).</summary>
        public List<byte> HisInfo = new List<byte>();
    }

    public partial class Server
    {
        /// <summary>
        /// A plus test waiting for the continue of its GUID on a channel: carried over by a move (its steps already
        /// on the channel), or sent again by a reset, upgrade move or history continue (its steps come under the GUID).
        /// </summary>
        private class PlusResume
        {
            public ushort DevID;
            public ulong Key;
            public bool StepsSent;
            public uint TestID;
        }

        private readonly Dictionary<string, PlusResume> _plusResumes = new Dictionary<string, PlusResume>();

        private List<byte> AnswerPlus(byte cmd, ushort cmdEx, byte[] data, Link link)
        {
            if (cmd != PacketDefine.CMD_EX)
                return null;
            switch (cmdEx)
            {
                case BTSCS.PacketPlus.CMD_STOP:
                    {
                        // the running channels named stop at their step
                        SELNEVEX.PacketPlus req = PlusReq(cmdEx, data, SELNEVEX.TPacketStop.ParseFrom);
                        bool ok = ForPlusChannels(req, ((SELNEVEX.TPacketStop)req.Proto).ChNoList, (dev, key) =>
                        {
                            if (dev.PlusRunning.ContainsKey(key))
                                dev.PlusRunning[key] = false;
                        });
                        return PlusResp(cmdEx, req.DevType, req.DevID, ok ? PacketDefine.RESULT_NO_ERR : PacketDefine.RESULT_FAILED, SELNEVEX.TRespStop.DefaultInstance);
                    }
                case BTSCS.PacketPlus.CMD_JUMP:
                    {
                        // the running channels named go to the step (the first of the list) where their steps hold it
                        SELNEVEX.PacketPlus req = PlusReq(cmdEx, data, SELNEVEX.TPacketJump.ParseFrom);
                        SELNEVEX.TPacketJump ask = (SELNEVEX.TPacketJump)req.Proto;
                        bool ok = ask.StepNoCount > 0 && ForPlusChannels(req, ask.ChNoList, (dev, key) =>
                        {
                            if (dev.PlusRunning.ContainsKey(key) && dev.PlusRunning[key] && dev.PlusSteps[key].Any(s => s.StepID == ask.StepNoList[0]))
                                dev.StepID[key] = (ushort)ask.StepNoList[0];
                        });
                        return PlusResp(cmdEx, req.DevType, req.DevID, ok ? PacketDefine.RESULT_NO_ERR : PacketDefine.RESULT_FAILED, SELNEVEX.TRespJump.DefaultInstance);
                    }
                case BTSCS.PacketPlus.CMD_CONTINUE:
                    return AnswerPlusContinue(cmdEx, data);
                case BTSCS.PacketPlus.CMD_CLEAR:
                    {
                        // the marks of channels that do not run are cleared (the stand-in keeps none)
                        SELNEVEX.PacketPlus req = PlusReq(cmdEx, data, SELNEVEX.TPacketClear.ParseFrom);
                        bool running = false;
                        bool ok = ForPlusChannels(req, ((SELNEVEX.TPacketClear)req.Proto).ChNoList, (dev, key) =>
                            running |= dev.PlusRunning.ContainsKey(key) && dev.PlusRunning[key]);
                        return PlusResp(cmdEx, req.DevType, req.DevID, ok && !running ? PacketDefine.RESULT_NO_ERR : PacketDefine.RESULT_FAILED, SELNEVEX.TRespClear.DefaultInstance);
                    }
                case BTSCS.PacketPlus.CMD_RESET:
                    {
                        // a reset of a channel's steps: the channel, holding a test, takes the steps sent again under
                        // the GUID (from their start step) with its continue, under its test ID
                        SELNEVEX.PacketPlus req = PlusReq(cmdEx, data, SELNEVEX.TPacketStepReset.ParseFrom);
                        SELNEVEX.TPacketStepReset ask = (SELNEVEX.TPacketStepReset)req.Proto;
                        ulong key = ((ulong)req.DevID << 16) | ask.ChNo;
                        uint testID = 0;
                        bool ok;
                        lock (Devs)
                        {
                            Dev dev = PlusDev(req);
                            ok = dev != null && dev.PlusSteps.ContainsKey(key);
                            if (ok)
                                dev.TestID.TryGetValue(key, out testID);
                        }
                        if (ok)
                            KeepPlusResume(ask.Guid.ToByteArray(), ask.ChNo, new PlusResume { DevID = req.DevID, Key = key, StepsSent = true, TestID = testID });
                        return PlusResp(cmdEx, req.DevType, req.DevID, ok ? PacketDefine.RESULT_NO_ERR : PacketDefine.RESULT_FAILED, SELNEVEX.TRespStepReset.DefaultInstance);
                    }
                case BTSCS.PacketPlus.CMD_MOVE:
                    return AnswerPlusMove(cmdEx, data);
                case BTSCS.PacketPlus.CMD_HIS_CONTINUE:
                    return AnswerPlusHisContinue(cmdEx, data, link);
            }
            return null;
        }

        /// <summary>Keeps a test waiting for the continue of the GUID on channel chl; where its steps are sent again, they are taken under the GUID.</summary>
        private void KeepPlusResume(byte[] guid, uint chl, PlusResume resume)
        {
            string key = new Guid(guid).ToString();
            if (resume.StepsSent)
            {
                lock (_plusStarts)
                    _plusStarts[key] = new PlusStart { Chls = { chl } };
            }
            lock (_plusResumes)
                _plusResumes[key] = resume;
            StartPlusReport();
        }

        /// <summary>The plus device of the request, or null (call with Devs locked).</summary>
        private Dev PlusDev(SELNEVEX.PacketPlus req)
        {
            return Devs.FirstOrDefault(d => d.DevID == req.DevID && (byte)d.DevType == req.DevType && Common.DevType.IsPlus(d.DevType));
        }

        /// <summary>Does the job on each channel named ((devID << 16) | channel) of the request's plus device; false when there is no such device or channel.</summary>
        private bool ForPlusChannels(SELNEVEX.PacketPlus req, IList<uint> chls, Action<Dev, ulong> job)
        {
            lock (Devs)
            {
                Dev dev = PlusDev(req);
                List<ulong> keys = chls.Select(c => ((ulong)req.DevID << 16) | c).ToList();
                if (dev == null || keys.Count == 0 || keys.Any(k => !dev.Running.ContainsKey(k)))
                    return false;
                foreach (ulong key in keys)
                    job(dev, key);
                return true;
            }
        }

        /// <summary>
        /// A continue: without a GUID the stopped channels named that hold a test run again at their step; with one, the
        /// channel of the move or history continue of that GUID takes its test (the steps sent under the GUID, from their
        /// start step, when they were sent again) and runs, or stays stopped where the type says so (STATUS_STOP).
        /// </summary>
        private List<byte> AnswerPlusContinue(ushort cmdEx, byte[] data)
        {
            SELNEVEX.PacketPlus req = PlusReq(cmdEx, data, SELNEVEX.TPacketResume.ParseFrom);
            SELNEVEX.TPacketResume ask = (SELNEVEX.TPacketResume)req.Proto;
            bool ok;
            if (!ask.HasGuid || ask.Guid.Length == 0)
                ok = ForPlusChannels(req, ask.ChNoList, (dev, key) =>
                {
                    if (dev.PlusRunning.ContainsKey(key) && dev.PlusSteps.ContainsKey(key))
                        dev.PlusRunning[key] = true;
                });
            else
            {
                string guid = new Guid(ask.Guid.ToByteArray()).ToString();
                PlusResume resume;
                PlusStart start = null;
                lock (_plusResumes)
                {
                    if (_plusResumes.TryGetValue(guid, out resume))
                        _plusResumes.Remove(guid);
                }
                lock (_plusStarts)
                {
                    if (_plusStarts.TryGetValue(guid, out start))
                        _plusStarts.Remove(guid);
                }
                lock (Devs)
                {
                    Dev dev = PlusDev(req);
                    ok = dev != null && resume != null && resume.DevID == req.DevID && ask.ChNoList.Contains((uint)(resume.Key & 0xFFFF))
                        && (!resume.StepsSent || (start != null && start.Steps.Count > 0));
                    if (ok)
                    {
                        if (resume.StepsSent)
                        {
                            dev.PlusSteps[resume.Key] = start.Steps;
                            dev.StepID[resume.Key] = start.Steps.Any(s => s.StepID == start.StartStepID) ? start.StartStepID : start.Steps[0].StepID;
                            dev.TestID[resume.Key] = resume.TestID != 0 ? resume.TestID : ++_testID;
                        }
                        dev.PlusRunning[resume.Key] = ask.Type != (uint)SELNEVEX.TResumType.STATUS_STOP;
                    }
                }
            }
            return PlusResp(cmdEx, req.DevType, req.DevID, ok ? PacketDefine.RESULT_NO_ERR : PacketDefine.RESULT_FAILED, SELNEVEX.TRespResume.DefaultInstance);
        }

        /// <summary>
        /// A move onto a channel of this plus device that holds no running test. MoveType 0: the test of a stopped plus
        /// channel (SrcDevID, SrcCh) goes over with its steps, step and test ID, and the old channel is left without a
        /// test. MoveType 1 (upgrade move): the test comes from a channel of the device's old type, its steps are sent
        /// again under the GUID.
        /// </summary>
        private List<byte> AnswerPlusMove(ushort cmdEx, byte[] data)
        {
            SELNEVEX.PacketPlus req = PlusReq(cmdEx, data, SELNEVEX.TPacketMove.ParseFrom);
            SELNEVEX.TPacketMove ask = (SELNEVEX.TPacketMove)req.Proto;
            ulong to = ((ulong)req.DevID << 16) | ask.DstCh;
            ulong from = ((ulong)ask.SrcDevID << 16) | ask.SrcCh;
            bool ok = false;
            lock (Devs)
            {
                Dev dev = PlusDev(req);
                Dev src = Devs.FirstOrDefault(d => d.DevID == ask.SrcDevID && (uint)d.DevType == ask.SrcDevType);
                bool free = dev != null && dev.Running.ContainsKey(to) && !(dev.PlusRunning.ContainsKey(to) && dev.PlusRunning[to]);
                if (free && ask.MoveType == 1)
                {
                    KeepPlusResume(ask.Guid.ToByteArray(), ask.DstCh, new PlusResume { DevID = dev.DevID, Key = to, StepsSent = true });
                    ok = true;
                }
                else if (free && ask.MoveType == 0 && src != null && src.PlusSteps.ContainsKey(from) && !src.PlusRunning[from] && (from != to || src != dev))
                {
                    dev.PlusSteps[to] = src.PlusSteps[from];
                    dev.StepID[to] = src.StepID[from];
                    dev.TestID[to] = src.TestID[from];
                    dev.PlusRunning[to] = false;
                    src.PlusSteps.Remove(from);
                    src.StepID.Remove(from);
                    src.TestID.Remove(from);
                    KeepPlusResume(ask.Guid.ToByteArray(), ask.DstCh, new PlusResume { DevID = dev.DevID, Key = to });
                    ok = true;
                }
            }
            return PlusResp(cmdEx, req.DevType, req.DevID, ok ? PacketDefine.RESULT_NO_ERR : PacketDefine.RESULT_FAILED, SELNEVEX.TRespMove.DefaultInstance);
        }

        /// <summary>
        /// A history continue's ES file information, whole or in parts (SubFlag data, the last one end): the channel
        /// (ChNo, not running) takes the test told (its test ID, or a new one) with the steps sent again under the
        /// start GUID. The ES file must match its CRC32. Each part is answered.
        /// </summary>
        private List<byte> AnswerPlusHisContinue(ushort cmdEx, byte[] data, Link link)
        {
            SELNEVEX.PacketPlus req = PlusReq(cmdEx, data, SELNEVEX.TPacketESFileInfo.ParseFrom);
            if (req.SubIndex == 0)
                link.HisInfo.Clear();
            link.HisInfo.AddRange(req.ProtoBuf);
            if (req.SubFlagg != SELNEVEX.PacketPlus.SubFlag.end)
                return PlusResp(cmdEx, req.DevType, req.DevID, PacketDefine.RESULT_NO_ERR, SELNEVEX.TRespESFileInfo.DefaultInstance);
            SELNEVEX.TPacketESFileInfo ask = SELNEVEX.TPacketESFileInfo.ParseFrom(link.HisInfo.ToArray());
            link.HisInfo.Clear();
            bool ok = true;
            if (ask.HasESFile)
            {
                Common.Crc32 crc = new Common.Crc32();
                crc.CalcCrc32(ask.ESFile.ToByteArray(), 0);
                ok = crc.Get() == ask.Crc32;
            }
            ulong key = ((ulong)req.DevID << 16) | ask.ChNo;
            lock (Devs)
            {
                Dev dev = PlusDev(req);
                ok &= dev != null && dev.Running.ContainsKey(key) && !(dev.PlusRunning.ContainsKey(key) && dev.PlusRunning[key]);
            }
            if (ok)
                KeepPlusResume(ask.StartGuid.ToByteArray(), ask.ChNo, new PlusResume { DevID = req.DevID, Key = key, StepsSent = true, TestID = ask.TestID });
            return PlusResp(cmdEx, req.DevType, req.DevID, ok ? PacketDefine.RESULT_NO_ERR : PacketDefine.RESULT_FAILED, SELNEVEX.TRespESFileInfo.DefaultInstance);
        }
    }
}
