/*
 * Runs each download path of Network against TestServer.Server on a local port: DownloadClient80,
 * DownloadStepGuidFileManager in list and step modes, and TorteNix.DownloadSvrData. Each test
 * checks the bytes, cache files and decoded steps the download ends with. The clients are
 * subclassed, or in the manager's case reached by reflection, so their _port is replaced before
 * the link first connects. Results arrive through OnLineMsg handlers or parent callbacks, each of
 * which sets a ManualResetEvent that the test waits on for at most 15 s. GUID files are cached
 * under ByteCode in the program folder, so tests that use the cache delete their files before and
 * after.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Common;
using Network;
using Xunit;
using GuidFile = Common.Weltaren.WeltarenFile.GuidFile;

namespace Tests
{
    /// <summary>The download jobs of Network against the stand-in server.</summary>
    public class NetworkDownTests
    {
        private class PortDownloadClient80 : DownloadClient80
        {
            /// <summary>
            /// The base is given the loopback address; the port is set afterwards, in the body.
            /// </summary>
            public PortDownloadClient80(int port) : base("127.0.0.1", null)
            {
                _port = port.ToString(); // set before the link thread's first connect (100 ms later)
            }
        }

        [Fact]
        public void DownloadClient80FetchesTheDfDataOfATest()
        {
            // NDC_CHUNK * 2 + 5 bytes make two full chunks plus 5 bytes, so the info reply must
            // report 3 packages. The i * 7 pattern makes misplaced bytes show up.
            byte[] content = Enumerable.Range(0, TestServer.Server.NDC_CHUNK * 2 + 5).Select(i => (byte)(i * 7)).ToArray();
            using (TestServer.Server server = new TestServer.Server(0))
            {
                TestServer.Dev dev = new TestServer.Dev { DevID = 3 };
                dev.DfData[42] = content;
                server.Devs.Add(dev);
                server.Start();
                PortDownloadClient80 client = new PortDownloadClient80(server.Port);
                try
                {
                    // online is set on CONNECT and done on the End part; the test waits on both
                    // below.
                    ManualResetEvent online = new ManualResetEvent(false), done = new ManualResetEvent(false);
                    uint dfLen = 0;
                    ushort packages = 0;
                    List<byte> got = new List<byte>();
                    // The handler drives the exchange. The info reply asks for data from offset 0,
                    // and each part that is not the last asks again from the number of bytes
                    // already received. Parts are therefore appended in order.
                    client.OnLineMsg += e =>
                    {
                        if (e.MsgType == NetEvent.type.CONNECT)
                            online.Set();
                        else if (e.MsgType == NetEvent.type.msg2) // the DF data info
                        {
                            // Msg2 carries the total DF data length and Msg3 the package count;
                            // both are asserted at the end.
                            dfLen = (uint)e.Msg2;
                            packages = (ushort)e.Msg3;
                            // Asks for file 42 of device 3, as in the info request, starting at
                            // offset 0.
                            client.SendGetData(1, 3, 0, 1, 0, 42, 0);
                        }
                        else if (e.MsgType == NetEvent.type.msg4) // a part of the DF data
                        {
                            got.AddRange((List<byte>)e.Msg2);
                            // Msg1 is the part's result; End marks the last part. Otherwise the
                            // next offset is the byte count so far, so after one full chunk it is
                            // NDC_CHUNK.
                            if ((byte)e.Msg1 == (byte)MISC.PacketGetDfDataResp.ResultType.End)
                                done.Set();
                            else
                                client.SendGetData(1, 3, 0, 1, 0, 42, (uint)got.Count);
                        }
                    };
                    Assert.True(online.WaitOne(15000), "no login");
                    // The info request is sent only after CONNECT has arrived.
                    client.SendGetDataInfo(1, 3, 0, 1, 42, 0);
                    Assert.True(done.WaitOne(15000), "the DF data did not arrive whole");
                    Assert.Equal((uint)content.Length, dfLen);
                    Assert.Equal(3, packages);
                    Assert.Equal(content, got.ToArray());
                }
                finally
                {
                    // Dispose in finally stops the client's link even when an assertion fails.
                    client.Dispose();
                }
            }
        }

        /// <summary>The parent of a list-mode download: told of each step of the download and of its end.</summary>
        private class GuidParent : IStepDownloadGuidFile
        {
            /// <summary>
            /// Finished is set once the manager reports the whole list done; heart beats are
            /// ignored.
            /// </summary>
            public ManualResetEvent Finished = new ManualResetEvent(false);
            public void DownloadGuidFinish() { Finished.Set(); }
            public void DownloadHeartBeat() { }
        }

        /// <summary>The file of the download cache under the program folder (ByteCode) that holds a GUID file.</summary>
        private static string CachePath(Guid guid, string ext)
        {
            // Creates ByteCode in the program folder if it is missing. The file name is the GUID's
            // 16 bytes as hex from StrChg.BufToStr16, plus the extension.
            Directory.CreateDirectory(BTS.ExePath() + @"\ByteCode");
            return BTS.ExePath() + @"\ByteCode\" + StrChg.BufToStr16(guid.ToByteArray(), false) + ext;
        }

        /// <summary>Points the link a download manager started at the stand-in's port (before its first connect, 100 ms on).</summary>
        private static DownloadStepGuidFileManager OnServer(DownloadStepGuidFileManager manager, int port)
        {
            // The manager keeps its link in the private field _client, and OnLine keeps the port
            // in the private field _port, so both are reached by reflection. This must finish
            // before the link's first connect. If _client is null nothing is changed.
            object client = typeof(DownloadStepGuidFileManager).GetField("_client", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(manager);
            if (client != null)
                typeof(OnLine).GetField("_port", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(client, port.ToString());
            return manager;
        }

        [Fact]
        public void DownloadStepGuidFileManagerTakesCachedFilesAndWritesTheSimFileTheServerHolds()
        {
            Guid cnd = Guid.NewGuid(), missing = Guid.NewGuid(), sim = Guid.NewGuid(), expr = Guid.NewGuid();
            // 33 zero bytes are written as the cached .cnd, so the manager can take it without
            // asking the server.
            byte[] cached = new byte[33]; // one condition record (type 0), as a former download left it
            File.WriteAllBytes(CachePath(cnd, ".cnd"), cached);
            string simPath = CachePath(sim, ".txt");
            // The sim text file is deleted first, so its presence later comes from this download.
            File.Delete(simPath);
            using (TestServer.Server server = new TestServer.Server(0))
            {
                TestServer.Dev dev = new TestServer.Dev { DevID = 3 };
                // The key (42, 2) is the 42 passed to the manager and the StepID 2 given to the
                // SIM entry.
                dev.SimFiles[(42, 2)] = new TestServer.SimFile { IndexLen = 4, TimeLen = 4, TimeUnit = 1, ValueLen = 4, ValueUnit = 2, TimeType = 1, Path = @"D:\sim\pulse.txt" };
                server.Devs.Add(dev);
                server.GuidFiles[expr] = new List<TestServer.StoredPackage>(); // held, with no package to unpack
                server.Start();
                // A BTS76 channel of device 3, the DevID the server's device has.
                Channel chl = new Channel { SvrIP = "127.0.0.1", DevType = DevType.type.BTS76, DevID = 3, UnitID = 0, ChlID = 1 };
                List<GuidFile> files = new List<GuidFile>
                {
                    new GuidFile(cnd, GuidFile.Type.CND),
                    new GuidFile(missing, GuidFile.Type.CND), // the server holds no such file
                    new GuidFile(sim, GuidFile.Type.SIM) { StepID = 2 },
                    new GuidFile(expr, GuidFile.Type.STEP),
                };
                GuidParent parent = new GuidParent();
                using (DownloadStepGuidFileManager manager = OnServer(new DownloadStepGuidFileManager(files, parent, chl, 42), server.Port))
                {
                    Assert.True(parent.Finished.WaitOne(15000), "the download did not end");
                    // The cached .cnd comes back byte for byte.
                    Assert.Equal(cached, files[0].Data.ToArray());
                    // A file the server lacks leaves Data empty, and the download still reaches
                    // its end.
                    Assert.Empty(files[1].Data);
                    Assert.Equal(simPath, files[2].SimFilePath);
                    // Only the first seven header lines are compared. The sixth is the server's
                    // path, which is also kept as OldSimPath.
                    Assert.Equal(new[] { "1", "2", "4", "4", "4", @"D:\sim\pulse.txt", "1" }, File.ReadAllLines(simPath).Take(7).ToArray());
                    Assert.Equal(@"D:\sim\pulse.txt", files[2].SimParam.OldSimPath);
                    // A held file with no package gives empty Data rather than stopping the
                    // download.
                    Assert.Empty(files[3].Data);
                }
            }
            // Cleanup runs only if the test gets this far. Files left by a failed run are
            // overwritten or deleted at the start of the next one.
            File.Delete(CachePath(cnd, ".cnd"));
            File.Delete(simPath);
        }

        [Fact]
        public void DownloadStepGuidFileManagerCachesAllPackagesOfAFile()
        {
            Guid expr = Guid.NewGuid();
            // Two contents of 40 and 3 bytes, each packed separately below.
            byte[] first = Enumerable.Range(0, 40).Select(i => (byte)i).ToArray(), second = { 7, 8, 9 };
            File.Delete(CachePath(expr, ".step"));
            using (TestServer.Server server = new TestServer.Server(0))
            {
                server.GuidFiles[expr] = new List<TestServer.StoredPackage> { Packed(first), Packed(second) };
                server.Start();
                Channel chl = new Channel { SvrIP = "127.0.0.1", DevType = DevType.type.BTS76, DevID = 3, UnitID = 0, ChlID = 1 };
                List<GuidFile> files = new List<GuidFile> { new GuidFile(expr, GuidFile.Type.STEP) };
                GuidParent parent = new GuidParent();
                using (DownloadStepGuidFileManager manager = OnServer(new DownloadStepGuidFileManager(files, parent, chl, 42), server.Port))
                {
                    Assert.True(parent.Finished.WaitOne(15000), "the download did not end");
                    // Data holds the packages unpacked and joined in server order: 43 bytes.
                    Assert.Equal(first.Concat(second).ToArray(), files[0].Data.ToArray());
                    Assert.Equal(first.Concat(second).ToArray(), File.ReadAllBytes(CachePath(expr, ".step"))); // the cache holds the whole file
                }
            }
            File.Delete(CachePath(expr, ".step"));
        }

        [Fact]
        public void DownloadStepGuidFileManagerGetsAFileWholeAfterAnEmptyOne()
        {
            Guid empty = Guid.NewGuid(), expr = Guid.NewGuid();
            byte[] content = Enumerable.Range(0, 40).Select(i => (byte)(i + 1)).ToArray();
            File.Delete(CachePath(empty, ".step"));
            File.Delete(CachePath(expr, ".step"));
            using (TestServer.Server server = new TestServer.Server(0))
            {
                server.GuidFiles[empty] = new List<TestServer.StoredPackage> { Packed(new byte[0]) }; // unpacked length 0
                server.GuidFiles[expr] = new List<TestServer.StoredPackage> { Packed(content) };
                server.Start();
                Channel chl = new Channel { SvrIP = "127.0.0.1", DevType = DevType.type.BTS76, DevID = 3, UnitID = 0, ChlID = 1 };
                // The empty file comes first in the list, so the second file is fetched right
                // after it.
                List<GuidFile> files = new List<GuidFile> { new GuidFile(empty, GuidFile.Type.STEP), new GuidFile(expr, GuidFile.Type.STEP) };
                GuidParent parent = new GuidParent();
                using (DownloadStepGuidFileManager manager = OnServer(new DownloadStepGuidFileManager(files, parent, chl, 42), server.Port))
                {
                    Assert.True(parent.Finished.WaitOne(15000), "the download did not end");
                    // An unpacked length of 0 gives empty Data.
                    Assert.Empty(files[0].Data);
                    Assert.Equal(content, files[1].Data.ToArray()); // not read after the empty file's packed bytes
                }
            }
            File.Delete(CachePath(empty, ".step"));
            File.Delete(CachePath(expr, ".step"));
        }
    
        /// <summary>The parent of a step-mode download: told to show the step after each round.</summary>
        private class StepParent : IStepDownloadStepGuidFile
        {
            /// <summary>
            /// Refreshed is set on the first refresh, which the test takes as the end;
            /// IsDownloadFinish is checked after it.
            /// </summary>
            public ManualResetEvent Refreshed = new ManualResetEvent(false);
            public void RefreshDisplayStep(object step) { Refreshed.Set(); }
        }

        [Fact]
        public void DownloadStepGuidFileManagerDecodesTheStepsConditionFileAndGetsItsSimFile()
        {
            Guid cnd = Guid.NewGuid(), sim = Guid.NewGuid();
            Channel chl = new Channel { SvrIP = "127.0.0.1", DevType = DevType.type.BTS76, DevID = 3, UnitID = 0, ChlID = 1 };
            List<byte> record = new List<byte>();
            // One volt condition, encoded with the current scale of this channel's range and
            // device type. It is written straight into the .cnd cache, and the server holds no
            // copy, so the manager must take it from the cache.
            new ConditionStep { ConditionType = ConditionStep.type.volt, CompareType = CompareBase.compareType.greater, JumpLine = (ConditionStep.jumpType)3, Value = 4100 } // a voltage goes as a whole number
                .Encode(record, 1, Unit.GetCurrScale(chl.ChgParalRange, chl.DevType));
            File.WriteAllBytes(CachePath(cnd, ".cnd"), record.ToArray());
            string simPath = CachePath(sim, ".txt");
            File.Delete(simPath);
            Common.Step step = new Common.Step();
            StepItem chg = new StepItem(StepType.type.cc_chg) { StepID = 1 };
            // The step names the condition file only by GUID. After the download the list holds
            // the decoded condition instead.
            chg.Limit.ListCondition.Add(new ConditionStep { ConditionType = ConditionStep.type.EXP, GUID = cnd });
            StepItem simItem = new StepItem(StepType.type.sim) { StepID = 2 };
            // The sim step names its file by GUID; the server keys it (42, 2) by the 42 given to
            // the manager and this StepID.
            simItem.Limit.simStep = new SimStepParam { GUID = sim };
            step.ListStep.Add(chg);
            step.ListStep.Add(simItem);
            using (TestServer.Server server = new TestServer.Server(0))
            {
                TestServer.Dev dev = new TestServer.Dev { DevID = 3 };
                dev.SimFiles[(42, 2)] = new TestServer.SimFile { IndexLen = 2, TimeLen = 4, TimeUnit = 0, ValueLen = 4, ValueUnit = 1, Path = @"D:\sim\wave.txt" };
                server.Devs.Add(dev);
                server.Start();
                StepParent parent = new StepParent();
                // The step-mode constructor takes the step first, then the channel, the parent and
                // 42, unlike the list-mode argument order.
                using (DownloadStepGuidFileManager manager = OnServer(new DownloadStepGuidFileManager(step, chl, parent, 42), server.Port))
                {
                    Assert.True(parent.Refreshed.WaitOne(15000), "the download did not end");
                    Assert.True(manager.IsDownloadFinish);
                    ConditionStep volt = Assert.Single(chg.Limit.ListCondition); // the condition file's condition in place of the file's
                    Assert.Equal(ConditionStep.type.volt, volt.ConditionType);
                    Assert.Equal(4100, volt.Value);
                    // IndexLenth 2 is the IndexLen of the server's sim file.
                    Assert.Equal(2, simItem.Limit.simStep.IndexLenth);
                    Assert.Equal(@"D:\sim\wave.txt", simItem.Limit.simStep.OldSimPath);
                    // The .txt cache file exists although the server's sim file has no packages.
                    Assert.True(File.Exists(simPath));
                }
            }
            File.Delete(CachePath(cnd, ".cnd"));
            File.Delete(simPath);
        }
    
        /// <summary>
        /// zlib's compress from the system libz.so.1. It returns 0 on success and sets destLen to
        /// the packed size.
        /// </summary>
        [DllImport("libz.so.1")]
        private static extern int compress(byte[] dest, ref UIntPtr destLen, byte[] source, UIntPtr sourceLen);

        /// <summary>A package as the server stores it: packed with zlib, as the stand-in of zippack.dll unpacks it.</summary>
        private static TestServer.StoredPackage Packed(byte[] content)
        {
            // content.Length + 64 is above zlib's worst-case growth for inputs this small. If it
            // were too small, compress would return an error code and the assertion below would
            // fail.
            byte[] dest = new byte[content.Length + 64];
            UIntPtr len = (UIntPtr)dest.Length;
            Assert.Equal(0, compress(dest, ref len, content, (UIntPtr)content.Length));
            // Length is the unpacked size stored with the packed bytes, for example 0 for an empty
            // file.
            return new TestServer.StoredPackage { Packed = dest.Take((int)len).ToArray(), Length = content.Length };
        }

        /// <summary>Simulation records as the server sends them: index (2 bytes), time (4), value (4).</summary>
        private static byte[] SimRecords(params int[] indexTimeValue)
        {
            List<byte> data = new List<byte>();
            // Reads the values three at a time, making 10 bytes per record (2 + 4 + 4); for
            // example (1, 0, 3000, 2, 1000, 3100) gives 20 bytes.
            for (int i = 0; i < indexTimeValue.Length; i += 3)
            {
                // The index is cut to a short so it fills 2 bytes, matching IndexLen 2;
                // BitConverter writes in the machine's byte order.
                data.AddRange(BitConverter.GetBytes((short)indexTimeValue[i]));
                data.AddRange(BitConverter.GetBytes(indexTimeValue[i + 1]));
                data.AddRange(BitConverter.GetBytes(indexTimeValue[i + 2]));
            }
            return data.ToArray();
        }

        [Fact]
        public void DownloadStepGuidFileManagerUnpacksTheStepsConditionExpressionAndSimFiles()
        {
            Guid cnd = Guid.NewGuid(), expr = Guid.NewGuid(), sim = Guid.NewGuid();
            Channel chl = new Channel { SvrIP = "127.0.0.1", DevType = DevType.type.BTS76, DevID = 3, UnitID = 0, ChlID = 1 };
            List<byte> record = new List<byte>();
            new ConditionStep { ConditionType = ConditionStep.type.volt, CompareType = CompareBase.compareType.greater, JumpLine = (ConditionStep.jumpType)3, Value = 4100 } // a voltage goes as a whole number
                .Encode(record, 1, Unit.GetCurrScale(chl.ChgParalRange, chl.DevType));
            // Encodes the expression condition as a head struct, name bytes and text bytes. The
            // file is the head's raw struct bytes followed by the name and then the text.
            ExpressionStepFile.Encode(new ConditionStep { ExpressionName = "hot", Expression = "T1>45" }, out ExpressionStepFile.st_Expression_HeadInfo head, out byte[] name, out byte[] text);
            byte[] exprFile = StructChange.StructToBytes(head).Concat(name).Concat(text).ToArray();
            foreach (string path in new[] { CachePath(cnd, ".cnd"), CachePath(expr, ".step"), CachePath(sim, ".txt") })
                File.Delete(path);
            Common.Step step = new Common.Step();
            StepItem chg = new StepItem(StepType.type.cc_chg) { StepID = 1 };
            chg.Limit.ListCondition.Add(new ConditionStep { ConditionType = ConditionStep.type.EXP, GUID = cnd });
            // A reference to meet is kept so its ExpressionName and Expression can be checked
            // after the manager fills them from the expression file.
            ConditionStep meet = new ConditionStep { ConditionType = ConditionStep.type.CndMeet, GUID = expr };
            chg.Limit.ListCondition.Add(meet);
            StepItem simItem = new StepItem(StepType.type.sim) { StepID = 2 };
            simItem.Limit.simStep = new SimStepParam { GUID = sim };
            step.ListStep.Add(chg);
            step.ListStep.Add(simItem);
            using (TestServer.Server server = new TestServer.Server(0))
            {
                TestServer.Dev dev = new TestServer.Dev { DevID = 3 };
                TestServer.SimFile simFile = new TestServer.SimFile { IndexLen = 2, TimeLen = 4, TimeUnit = 0, ValueLen = 4, ValueUnit = 1, Path = @"D:\sim\wave.txt" };
                // The sim data is split over two packages: records 1 and 2 in the first, record 3
                // in the second.
                simFile.Packages.Add(Packed(SimRecords(1, 0, 3000, 2, 1000, 3100)));
                simFile.Packages.Add(Packed(SimRecords(3, 2000, 3200)));
                dev.SimFiles[(42, 2)] = simFile;
                server.Devs.Add(dev);
                // This time the condition and expression files come packed from the server, and
                // their cache files were deleted above.
                server.GuidFiles[cnd] = new List<TestServer.StoredPackage> { Packed(record.ToArray()) };
                server.GuidFiles[expr] = new List<TestServer.StoredPackage> { Packed(exprFile) };
                server.Start();
                StepParent parent = new StepParent();
                using (DownloadStepGuidFileManager manager = OnServer(new DownloadStepGuidFileManager(step, chl, parent, 42), server.Port))
                {
                    Assert.True(parent.Refreshed.WaitOne(15000), "the download did not end");
                    Assert.True(manager.IsDownloadFinish);
                    // Both cache files hold the unpacked bytes, equal to what was packed.
                    Assert.Equal(record.ToArray(), File.ReadAllBytes(CachePath(cnd, ".cnd")));
                    Assert.Equal(exprFile, File.ReadAllBytes(CachePath(expr, ".step")));
                    ConditionStep volt = Assert.Single(chg.Limit.ListCondition, c => c.ConditionType == ConditionStep.type.volt); // the condition file's condition in place of the file's
                    Assert.Equal(4100, volt.Value);
                    Assert.Equal("hot", meet.ExpressionName);
                    Assert.Equal("T1>45", meet.Expression);
                    // After eight header lines, each record becomes one line of time and value,
                    // with no index: record (2, 1000, 3100) gives "1000 3100".
                    Assert.Equal(new[] { "0 3000", "1000 3100", "2000 3200" }, File.ReadAllLines(CachePath(sim, ".txt")).Skip(8).ToArray());
                    Assert.Equal(2, simItem.Limit.simStep.IndexLenth);
                    Assert.Equal(@"D:\sim\wave.txt", simItem.Limit.simStep.OldSimPath);
                    // Skip(1) leaves the values of the second and third records, 3100 and 3200, as
                    // doubles.
                    Assert.Equal(new[] { 3100.0, 3200.0 }, simItem.Limit.simStep.ListSimData.Skip(1).Select(d => d.ValueData).ToArray());
                }
            }
            foreach (string path in new[] { CachePath(cnd, ".cnd"), CachePath(expr, ".step"), CachePath(sim, ".txt") })
                File.Delete(path);
        }
    
        private class PortDownloadSvrData : TorteNix.DownloadSvrData
        {
            /// <summary>
            /// DevID 3 selects the server's files stored under (BTS_SYS_FILE_TMP, 3).
            /// </summary>
            public PortDownloadSvrData(int port, MISC.TSvrFileType type, byte devType, ushort devID) : base("127.0.0.1", null, type, devType, devID)
            {
                _port = port.ToString(); // set before the link thread's first connect (100 ms later)
            }
        }

        [Fact]
        public void DownloadSvrDataFetchesTheServersFilesOfAType()
        {
            // big is one full chunk plus 9 bytes, so it arrives in two parts; small fits in one.
            byte[] big = Enumerable.Range(0, TestServer.Server.NDC_CHUNK + 9).Select(i => (byte)(i * 3)).ToArray(), small = { 1, 2, 3 };
            using (TestServer.Server server = new TestServer.Server(0))
            {
                server.SvrFiles[((int)MISC.TSvrFileType.BTS_SYS_FILE_TMP, 3)] = new Dictionary<string, byte[]> { { @"TmpFile\a.raw", big }, { @"TmpFile\b.raw", small } };
                server.Start();
                PortDownloadSvrData client = new PortDownloadSvrData(server.Port, MISC.TSvrFileType.BTS_SYS_FILE_TMP, 1, 3);
                try
                {
                    ManualResetEvent done = new ManualResetEvent(false);
                    Dictionary<string, List<byte>> got = new Dictionary<string, List<byte>>();
                    client.OnLineMsg += e =>
                    {
                        // File info is requested only after CONNECTED arrives.
                        if (e.MsgType == NetEvent.type.CONNECTED)
                            client.SendGetFileInfo();
                        else if (e.MsgType == NetEvent.type.BTS_MSG_GET_FILE_DATA_RESP)
                        {
                            MISC.ProtocGetSvrDataResp part = (MISC.ProtocGetSvrDataResp)e.Msg1;
                            // Parts are collected per file name. Each part's StartPos must equal
                            // the bytes already held, so each file's parts must arrive in order
                            // and without gaps.
                            if (!got.ContainsKey(part.FileName))
                                got[part.FileName] = new List<byte>();
                            Assert.Equal((ulong)got[part.FileName].Count, part.StartPos);
                            got[part.FileName].AddRange(part.DataBuf.ToByteArray());
                        }
                        else if (e.MsgType == NetEvent.type.BTS_MSG_GET_FILE_DATA_FINISH)
                            done.Set();
                    };
                    Assert.True(done.WaitOne(15000), "the files did not arrive");
                    // The client's Finished flag must agree with the FINISH event.
                    Assert.True(client.Finished);
                    Assert.Equal(big, got[@"TmpFile\a.raw"].ToArray());
                    Assert.Equal(small, got[@"TmpFile\b.raw"].ToArray());
                }
                finally
                {
                    client.Dispose();
                }
            }
        }
    
        [Fact]
        public void DownloadStepGuidFileManagerGivesUpWhenTheServerIsDown()
        {
            int port;
            // A server is started and disposed only to get a port that nothing listens on any
            // more.
            using (TestServer.Server gone = new TestServer.Server(0))
            {
                gone.Start();
                port = gone.Port;
            } // the port now refuses
            Channel chl = new Channel { SvrIP = "127.0.0.1", DevType = DevType.type.BTS76, DevID = 3, UnitID = 0, ChlID = 1 };
            List<GuidFile> files = new List<GuidFile> { new GuidFile(Guid.NewGuid(), GuidFile.Type.STEP) };
            GuidParent parent = new GuidParent();
            using (DownloadStepGuidFileManager manager = OnServer(new DownloadStepGuidFileManager(files, parent, chl, 42), port))
            {
                // Even with the connection refused, the manager reports the end, and the file's
                // Data stays empty.
                Assert.True(parent.Finished.WaitOne(15000), "the download did not end");
                Assert.Empty(files[0].Data);
            }
        }
    }
}
