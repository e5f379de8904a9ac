// The stand-in's answers to moving a test from one channel to another and to continuing a test
// from history: the test really moves in the device table, and the channel it went to runs again
// (at the step it had) once the special continue of the same GUID comes (that answer is Server.cs's).
using System;
using System.Collections.Generic;
using System.Linq;
using BTSCS;
using Network;

namespace TestServer
{
    public partial class Server
    {
        /// <summary>The ES files (device work-condition files) of each his-continue in progress (GUID -> bytes so far).</summary>
        private readonly Dictionary<string, List<byte>> _esFiles = new Dictionary<string, List<byte>>();

        private List<byte> AnswerMove(byte cmd, ushort cmdEx, byte[] data, Link link)
        {
            if (cmd != PacketDefine.CMD_EX)
                return null;
            switch (cmdEx)
            {
                case PacketCS.CMD_SEND_MOVE_MAP:
                    return AnswerMoveMap(data);
                case (ushort)ProtocHisContinueMap.Types.ClsCmd.CLS_CMD:
                    return AnswerHisContinueMap(data);
                case PacketCS.CMD_SEND_GARVIMEX_FILE:
                    return AnswerEsFile(data);
            }
            return null;
        }

        /// <summary>
        /// Moves the test of one channel to another channel of the same device (the packet names only
        /// the two channels; an upgrade move, MoveType 1, names the device it goes to, with the old
        /// device type in MoveFromDevType, and may keep the test on the same channel): its steps and
        /// step go over, the old channel is left stopped without a test, and the new one waits stopped
        /// for the continue of the move's GUID. Fails when the old channel holds no test or the new
        /// one is missing or running.
        /// </summary>
        private List<byte> AnswerMoveMap(byte[] data)
        {
            PacketSendMoveMap req = new PacketSendMoveMap();
            req.Decode(data);
            PacketSendMoveMapResp move = new PacketSendMoveMapResp
            {
                DevType = req.DevType, DevID = req.DevID, UnitID = req.UnitID, Guid = req.Guid, Result = PacketDefine.RESULT_FAILED,
                MoveFromUnitID = req.MoveFromUnitID, MoveFromChlID = req.MoveFromChlID, MoveToUnitID = req.MoveToUnitID, MoveToChlID = req.MoveToChlID
            };
            ulong from = ((ulong)req.DevID << 16) | req.MoveFromChlID;
            ulong to = ((ulong)req.DevID << 16) | req.MoveToChlID;
            lock (Devs)
            {
                Dev dev = Devs.FirstOrDefault(d => d.DevID == req.DevID);
                if (dev != null && (from != to || req.MoveType == 1) && dev.Steps.ContainsKey(from) && dev.Running.ContainsKey(to) && !dev.Running[to])
                {
                    Carry(dev, from, dev, to, req.Guid);
                    if (from != to)
                    {
                        dev.Running[from] = false;
                        dev.Steps.Remove(from);
                        dev.StepID.Remove(from);
                    }
                    move.Result = PacketDefine.RESULT_NO_ERR;
                }
            }
            List<byte> resp = new List<byte>();
            move.Encode(resp);
            return resp;
        }

        /// <summary>
        /// Gives channel to of dev the steps and step of channel from of fromDev, stopped, and keeps it as
        /// the channel that the special continue of guid runs again from that step (no new step file
        /// needed: the test's steps are already in place). Call with Devs locked.
        /// </summary>
        private void Carry(Dev fromDev, ulong from, Dev dev, ulong to, byte[] guid)
        {
            dev.Running[to] = false;
            dev.Steps[to] = fromDev.Steps[from].ToList();
            dev.StepID[to] = fromDev.StepID.ContainsKey(from) ? fromDev.StepID[from] : (ushort)0;
            string key = new Guid(guid).ToString();
            lock (_resets)
                _resets[key] = new Reset { DevID = dev.DevID, Key = to, StepID = dev.StepID[to] };
            lock (_stepFiles)
            {
                if (!_stepFiles.ContainsKey(key))
                    _stepFiles[key] = new List<byte>();
            }
        }

        /// <summary>
        /// A test continued from history on a channel (the first of the map): the history channel's
        /// test (HisDevID, HisChlID, on this server) goes to the channel with its steps and the step it
        /// stopped at, which runs again from there on the continue of the same GUID. The answer
        /// carries the history's test ID. Fails when the history channel holds no test or the
        /// channel is missing or running.
        /// </summary>
        private List<byte> AnswerHisContinueMap(byte[] data)
        {
            PacketProto req = new PacketProto(0, null);
            req.ParseProto = ProtocHisContinueMap.ParseFrom;
            req.Decode(data);
            ProtocHisContinueMap ask = (ProtocHisContinueMap)req.Proto;
            int result = PacketDefine.RESULT_FAILED;
            if (ask.ChlMapCount > 0)
            {
                ulong to = ((ulong)ask.DevID << 16) | (ulong)ask.ChlMapList[0].ChlID;
                ulong from = ((ulong)ask.HisDevID << 16) | (ulong)ask.HisChlID;
                lock (Devs)
                {
                    Dev dev = Devs.FirstOrDefault(d => d.DevID == ask.DevID);
                    Dev his = Devs.FirstOrDefault(d => d.DevID == ask.HisDevID);
                    if (dev != null && his != null && his.Steps.ContainsKey(from) && dev.Running.ContainsKey(to) && !dev.Running[to])
                    {
                        Carry(his, from, dev, to, ask.Guid.ToByteArray());
                        result = PacketDefine.RESULT_NO_ERR;
                    }
                }
            }
            ProtocHisContinueMapResp map = new ProtocHisContinueMapResp.Builder { DevType = ask.DevType, DevID = ask.DevID, UnitID = ask.UnitID, Result = result, TestID = (int)ask.HisTestID }.Build();
            List<byte> resp = new List<byte>();
            new PacketProtoResp((ushort)ProtocHisContinueMapResp.Types.ClsCmd.CLS_CMD, map).Encode(resp);
            return resp;
        }

        /// <summary>
        /// The ES file of a his-continue, in packets: the head (Index 1, the GUID file head), the data,
        /// and the end packet with the CRC32 of the whole data, which must match. Other GUID files are
        /// not answered here.
        /// </summary>
        private List<byte> AnswerEsFile(byte[] data)
        {
            PacketSendGarvimexFile req = new PacketSendGarvimexFile();
            req.Decode(data);
            if (req.FileTypee != PacketSendGarvimexFile.FileType.EsFile)
                return null;
            PacketSendGarvimexFileResp file = new PacketSendGarvimexFileResp { DevType = req.DevType, DevID = req.DevID, UnitID = req.UnitID, CmdTypee = req.CmdTypee, Result = PacketDefine.RESULT_NO_ERR };
            string guid = new Guid(req.Guid).ToString();
            lock (_esFiles)
            {
                if (req.CmdTypee == PacketSendGarvimexFile.CmdType.End)
                {
                    byte[] got = _esFiles.ContainsKey(guid) ? _esFiles[guid].ToArray() : null;
                    Common.Crc32 crc = new Common.Crc32();
                    if (got != null)
                        crc.CalcCrc32(got, 0);
                    if (got == null || req.FileData == null || req.FileData.Length < 4 || BitConverter.ToUInt32(req.FileData, 0) != crc.Get())
                        file.Result = PacketDefine.RESULT_FAILED;
                    _esFiles.Remove(guid);
                }
                else if (req.Index <= 1)
                    _esFiles[guid] = new List<byte>(); // the head
                else if (_esFiles.ContainsKey(guid))
                    _esFiles[guid].AddRange(req.FileData ?? new byte[0]);
                else
                    file.Result = PacketDefine.RESULT_FAILED;
            }
            List<byte> resp = new List<byte>();
            file.Encode(resp);
            return resp;
        }
    }
}
