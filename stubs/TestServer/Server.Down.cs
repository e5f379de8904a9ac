// The answers to the download clients (010 DownloadClient80, DownloadGuidFileClient; 002 DownloadSvrData):
// DF data of a test, the GUID files (conditions, expressions) and simulation files of a test's steps, and
// the server's own files of a type. The files are kept as the server stores them: the GUID and simulation
// files' data in packages (the client unpacks each through zippack.dll; the stand-in packs nothing). zippack's
// format is in no file: its stand-in stubs/zippack hands on to zlib, so the tests store zlib-packed packages.
using System;
using System.Collections.Generic;
using System.Linq;
using BTSCS;
using Google.ProtocolBuffers;
using MISC;
using Network;

namespace TestServer
{
    /// <summary>One package of a GUID or simulation file as the server stores it: the packed bytes and their length unpacked.</summary>
    public class StoredPackage
    {
        public byte[] Packed;
        public int Length;
    }

    /// <summary>A simulation file of a step: the header the server tells and the data packages.</summary>
    public class SimFile
    {
        public byte IndexLen, TimeLen, TimeUnit, ValueLen, ValueUnit, RealTimeUnit, RealValueUnit, TimeType;
        public string Path = "";
        public List<StoredPackage> Packages = new List<StoredPackage>();
    }

    /// <summary>
    /// The simulation info as the server sends it: PacketGetSimInfoResp's fields and then the ones newer servers
    /// append (RealTimeUnit, RealValueUnit, TimeType), which the packet reads but does not write.
    /// </summary>
    public class SimInfoResp : PacketGetSimInfoResp
    {
        public override void Encode(List<byte> data)
        {
            EncodeHead(data);
            Packet.EncodeValue(data, Guid);
            Packet.EncodeValue(data, DataLen);
            Packet.EncodeValue(data, PackageCount);
            foreach (byte b in new[] { IndexLen, TimeLen, TimeUnit, ValueLen, ValueUnit, (byte)0 }) // 0: the package type
                Packet.EncodeValue(data, b);
            Packet.EncodeValue(data, (ushort)ListSimPath.Count);
            Packet.EncodeValue(data, ListSimPath.ToArray());
            foreach (byte b in new[] { RealTimeUnit, RealValueUnit, TimeType })
                Packet.EncodeValue(data, b);
            EncodeTail(data);
        }
    }

    public partial class Dev
    {
        /// <summary>The DF data of each test (test ID -> its bytes).</summary>
        public Dictionary<uint, byte[]> DfData = new Dictionary<uint, byte[]>();
        /// <summary>The simulation files of each test's steps ((test ID, step ID) -> the file).</summary>
        public Dictionary<(uint TestID, byte StepID), SimFile> SimFiles = new Dictionary<(uint, byte), SimFile>();
    }

    public partial class Server
    {
        /// <summary>The GUID files the server holds (condition and expression files), each in its stored packages.</summary>
        public Dictionary<Guid, List<StoredPackage>> GuidFiles = new Dictionary<Guid, List<StoredPackage>>();

        /// <summary>The server's own files of each type (TSvrFileType) and device (0: the server's): file name -> bytes.</summary>
        public Dictionary<(int Type, ushort DevID), Dictionary<string, byte[]>> SvrFiles = new Dictionary<(int, ushort), Dictionary<string, byte[]>>();

        private List<byte> AnswerDown(byte cmd, ushort cmdEx, byte[] data, Link link)
        {
            if (!link.IsDownload || cmd != PacketDefine.CMD_EX)
                return null;
            switch (cmdEx)
            {
                case CmdDefine.CMD_GET_DF_DATA_INFO:
                    return AnswerDfDataInfo(data);
                case CmdDefine.CMD_GET_DF_DATA:
                    return AnswerDfData(data);
                case CmdDefine.CMD_GET_GARVIMEX_FILE_INFO:
                    return AnswerGuidFileInfo(data);
                case CmdDefine.CMD_GET_GARVIMEX_FILE_DATA:
                    return AnswerGuidFileData(data);
                case CmdDefine.CMD_GET_SIM_INFO:
                    return AnswerSimInfo(data);
                case CmdDefine.CMD_GET_SIM_DATA:
                    return AnswerSimData(data);
                case (ushort)ProtocGetSvrData.Types.MiscCmd.MISC_CMD:
                    return AnswerSvrData(data);
            }
            return null;
        }

        private byte[] DfData(ushort devID, uint testID)
        {
            lock (Devs)
            {
                Dev dev = Devs.FirstOrDefault(d => d.DevID == devID);
                return dev != null && dev.DfData.TryGetValue(testID, out byte[] df) ? df : null;
            }
        }

        /// <summary>
        /// DF data info: the test's DF length and how many exchanges (answers of NDC_CHUNK bytes) it takes from
        /// StartPos on; NoFile when the device holds no DF data of the test.
        /// </summary>
        private List<byte> AnswerDfDataInfo(byte[] data)
        {
            PacketGetDfDataInfoResp info = Reply<PacketGetDfDataInfo, PacketGetDfDataInfoResp>(data, out PacketGetDfDataInfo req);
            byte[] df = DfData(req.DevID, req.TestID);
            if (df == null)
                info.Result = (byte)PacketGetDfDataInfoResp.ResultType.NoFile;
            else
            {
                info.DfLen = (uint)df.Length;
                info.PackageCount = (ushort)((Math.Max(df.Length - (int)req.StartPos, 0) + NDC_CHUNK - 1) / NDC_CHUNK);
            }
            List<byte> resp = new List<byte>();
            info.Encode(resp);
            return resp;
        }

        /// <summary>
        /// DF data: NDC_CHUNK bytes from StartPos on, one answer per request; Result End on the one that reaches the end
        /// (also for a test with no DF data: no bytes), else Data.
        /// </summary>
        private List<byte> AnswerDfData(byte[] data)
        {
            PacketGetDfDataResp part = Reply<PacketGetDfData, PacketGetDfDataResp>(data, out PacketGetDfData req);
            byte[] df = DfData(req.DevID, req.TestID) ?? new byte[0];
            int pos = (int)Math.Min(req.StartPos, (uint)df.Length);
            int len = Math.Min(NDC_CHUNK, df.Length - pos);
            part.ListData.AddRange(df.Skip(pos).Take(len));
            part.Result = (byte)(pos + len >= df.Length ? PacketGetDfDataResp.ResultType.End : PacketGetDfDataResp.ResultType.Data);
            List<byte> resp = new List<byte>();
            part.Encode(resp);
            return resp;
        }

        /// <summary>GUID file info: the packed length, package count and CRC32 of the stored file; NoFile when there is none.</summary>
        private List<byte> AnswerGuidFileInfo(byte[] data)
        {
            PacketGetGarvimexFileInfoResp info = Reply<PacketGetGarvimexFileInfo, PacketGetGarvimexFileInfoResp>(data, out PacketGetGarvimexFileInfo req);
            List<StoredPackage> packages;
            lock (GuidFiles)
                GuidFiles.TryGetValue(new Guid(req.Guid), out packages);
            if (packages == null)
                info.Result = (byte)PacketGetGarvimexFileInfoResp.ResultType.NoFile;
            else
            {
                byte[] packed = packages.SelectMany(p => p.Packed).ToArray();
                Common.Crc32 crc = new Common.Crc32();
                crc.CalcCrc32(packed, 0, packed.Length);
                info.DataLen = (uint)packed.Length;
                info.PackageCount = (ushort)packages.Count;
                info.Crc32 = crc.Get();
            }
            List<byte> resp = new List<byte>();
            info.Encode(resp);
            return resp;
        }

        /// <summary>
        /// The packages of a GUID or simulation file, as the download client reads them: per package a begin
        /// (package count (2 bytes) and unpacked length (4)), the packed bytes in parts of NDC_CHUNK, an end;
        /// then the end of the file. make(result, bytes) encodes one answer.
        /// </summary>
        private static List<byte> Packages(List<StoredPackage> packages, int bgn, int part, int end, int fileEnd, Func<int, byte[], List<byte>> make)
        {
            List<byte> resp = new List<byte>();
            foreach (StoredPackage package in packages)
            {
                List<byte> head = new List<byte>();
                Packet.EncodeValue(head, (ushort)packages.Count);
                Packet.EncodeValue(head, package.Length);
                resp.AddRange(make(bgn, head.ToArray()));
                for (int pos = 0; pos < package.Packed.Length; pos += NDC_CHUNK)
                    resp.AddRange(make(part, package.Packed.Skip(pos).Take(NDC_CHUNK).ToArray()));
                resp.AddRange(make(end, null));
            }
            resp.AddRange(make(fileEnd, null));
            return resp;
        }

        private List<byte> AnswerGuidFileData(byte[] data)
        {
            PacketGetGarvimexFileData req = new PacketGetGarvimexFileData();
            req.Decode(data);
            List<StoredPackage> packages;
            lock (GuidFiles)
                GuidFiles.TryGetValue(new Guid(req.Guid), out packages);
            return Packages(packages ?? new List<StoredPackage>(), (int)PacketGetGarvimexFileDataResp.ResultType.PackageBgn,
                (int)PacketGetGarvimexFileDataResp.ResultType.Data, (int)PacketGetGarvimexFileDataResp.ResultType.PackageEnd,
                (int)PacketGetGarvimexFileDataResp.ResultType.End, (result, bytes) =>
                {
                    PacketGetGarvimexFileDataResp one = new PacketGetGarvimexFileDataResp { Guid = req.Guid, Result = (byte)result, GarvimexData = bytes };
                    List<byte> list = new List<byte>(); // a packet encodes into a list of its own
                    one.Encode(list);
                    return list;
                });
        }

        private SimFile FindSimFile(ushort devID, uint testID, byte stepID)
        {
            lock (Devs)
            {
                Dev dev = Devs.FirstOrDefault(d => d.DevID == devID);
                return dev != null && dev.SimFiles.TryGetValue((testID, stepID), out SimFile sim) ? sim : null;
            }
        }

        /// <summary>Simulation info: the header of the step's simulation file; NoFileInDb when the test's step has none.</summary>
        private List<byte> AnswerSimInfo(byte[] data)
        {
            SimInfoResp info = Reply<PacketGetSimInfo, SimInfoResp>(data, out PacketGetSimInfo req);
            SimFile sim = FindSimFile(req.DevID, req.TestID, req.StepID);
            if (sim == null)
                info.Result = (byte)PacketGetSimInfoResp.ResultType.NoFileInDb;
            else
            {
                info.DataLen = (uint)sim.Packages.Sum(p => p.Packed.Length);
                info.PackageCount = (ushort)sim.Packages.Count;
                info.IndexLen = sim.IndexLen;
                info.TimeLen = sim.TimeLen;
                info.TimeUnit = sim.TimeUnit;
                info.ValueLen = sim.ValueLen;
                info.ValueUnit = sim.ValueUnit;
                info.RealTimeUnit = sim.RealTimeUnit;
                info.RealValueUnit = sim.RealValueUnit;
                info.TimeType = sim.TimeType;
                info.ListSimPath.AddRange(System.Text.Encoding.UTF8.GetBytes(sim.Path));
            }
            List<byte> resp = new List<byte>();
            info.Encode(resp);
            return resp;
        }

        private List<byte> AnswerSimData(byte[] data)
        {
            PacketGetSimDataResp first = Reply<PacketGetSimData, PacketGetSimDataResp>(data, out PacketGetSimData req);
            SimFile sim = FindSimFile(req.DevID, req.TestID, req.StepID);
            return Packages(sim == null ? new List<StoredPackage>() : sim.Packages, (int)PacketGetSimDataResp.ResultType.PackageBgn,
                (int)PacketGetSimDataResp.ResultType.Data, (int)PacketGetSimDataResp.ResultType.PackageEnd,
                (int)PacketGetSimDataResp.ResultType.End, (result, bytes) =>
                {
                    PacketGetSimDataResp one = new PacketGetSimDataResp { DevType = first.DevType, DevID = first.DevID, UnitID = first.UnitID, Result = (byte)result, Data = bytes };
                    List<byte> list = new List<byte>(); // a packet encodes into a list of its own
                    one.Encode(list);
                    return list;
                });
        }

        /// <summary>
        /// The server's files of the asked type (in UnitID) and device: each file in parts of NDC_CHUNK with its name
        /// and StartPos, the last part of the last file with EndFlag 1 (with no files: one answer, no name, EndFlag 1).
        /// </summary>
        private List<byte> AnswerSvrData(byte[] data)
        {
            PacketProto req = new PacketProto(0, null);
            req.ParseProto = ProtocGetSvrData.ParseFrom;
            req.Decode(data);
            ProtocGetSvrData ask = (ProtocGetSvrData)req.Proto;
            List<KeyValuePair<string, byte[]>> files = new List<KeyValuePair<string, byte[]>>();
            lock (SvrFiles)
            {
                if (SvrFiles.TryGetValue((ask.UnitID, (ushort)ask.DevID), out Dictionary<string, byte[]> held))
                    files.AddRange(held);
            }
            List<byte> resp = new List<byte>();
            ProtocGetSvrDataResp.Builder head = ProtocGetSvrDataResp.CreateBuilder().SetDevType(ask.DevType).SetDevID(ask.DevID)
                .SetUnitID(ask.UnitID).SetResult(PacketDefine.RESULT_NO_ERR);
            if (files.Count == 0)
                files.Add(new KeyValuePair<string, byte[]>("", new byte[0]));
            for (int f = 0; f < files.Count; f++)
            {
                byte[] file = files[f].Value;
                int pos = 0;
                do
                {
                    int len = Math.Min(NDC_CHUNK, file.Length - pos);
                    Common.Crc32 crc = new Common.Crc32();
                    crc.CalcCrc32(file, pos, len);
                    ProtocGetSvrDataResp.Builder chunk = head.Clone().SetFileName(files[f].Key).SetStartPos((ulong)pos)
                        .SetCRC32(crc.Get()).SetDataBuf(ByteString.CopyFrom(file, pos, len));
                    pos += len;
                    chunk.SetEndFlag(f == files.Count - 1 && pos >= file.Length ? 1 : 0);
                    List<byte> one = new List<byte>(); // a packet encodes into a list of its own
                    new PacketProtoResp((ushort)ProtocGetSvrDataResp.Types.MiscCmd.MISC_CMD, chunk.Build()).Encode(one);
                    resp.AddRange(one);
                }
                while (pos < file.Length);
            }
            return resp;
        }
    }
}
