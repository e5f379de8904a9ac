/*
 * Tests the shared Common library end to end against real local resources. It covers log files, a
 * local Kafka broker and a local MQTT broker, a hand-written SMTP listener, and TCP server and
 * client pairs. It also covers an xlsx writer read back with NPOI, grade-range parsing, and XML
 * and config round trips of backup records. Three private helpers support the tests: ReadShared
 * reads files that loggers may still hold open, FreePort picks an unused loopback port, and
 * WaitFor polls a condition because most deliveries arrive on background threads. Tests that touch
 * static state such as TcpServer.clients or BackupManager use GUID-based ids or fresh ports to
 * keep their entries apart.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Common;
using NPOI.XSSF.UserModel;
using Xunit;

public class FlatFilesTests
{
    /// <summary>
    /// Opens the file with FileShare.ReadWrite so the read can succeed while a logger still has it
    /// open for writing.
    /// </summary>
    static string ReadShared(string strFile)
    {
        using (StreamReader reader = new StreamReader(new FileStream(strFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
        {
            return reader.ReadToEnd();
        }
    }

    /// <summary>
    /// Binding to port 0 lets the OS assign a free port. The listener is stopped at once so the
    /// caller can bind that port, which leaves a short window in which something else could take
    /// it.
    /// </summary>
    static int FreePort()
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    /// <summary>
    /// Polls every 50 ms until cond holds or ms elapse, then evaluates cond once more so a
    /// condition that turns true at the deadline still counts. It returns false on timeout instead
    /// of throwing, so callers wrap it in Assert.True.
    /// </summary>
    static bool WaitFor(Func<bool> cond, int ms = 10000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (!cond() && DateTime.Now < end) Thread.Sleep(50);
        return cond();
    }

    [Fact]
    public void Logs_WriteTheirLines()
    {
        string strId = Guid.NewGuid().ToString("N");
        // The day stamp must match the date part the loggers put into file names, so a test
        // running across midnight would look for the wrong file.
        string strDay = DateTime.Now.ToString("yyyy-MM-dd");

        LogNetwork.GetInstance().InitLog("NetWork_" + strId);
        LogNetwork.GetInstance().WriteLine(Log.Leaver.Error, "net " + strId);
        // Written at Debug to check that this level does not reach the NetWork file, while the
        // Error line does.
        LogNetwork.GetInstance().WriteLine(Log.Leaver.Debug, "hidden " + strId);
        // No Flush is called on LogNetwork before this read, unlike the other loggers, so the
        // check relies on WriteLine reaching the file directly.
        string strNet = ReadShared(Path.Combine(Log.LogDir(), "NetWork_" + strId + "_" + strDay + ".log"));
        Assert.Contains("Error net " + strId, strNet);
        Assert.DoesNotContain("hidden", strNet);

        LogDPL.GetInstance().WriteLine(Log.Leaver.Warning, "dpl " + strId);
        LogDPL.GetInstance().Flush();
        Assert.Contains(">>>Warning>>>dpl " + strId, ReadShared(Path.Combine(Log.LogDir(), "DPL", "DPL_" + strDay + ".log")));

        // MES logs go to a per-test temp folder, with one subfolder per InterfaceType and a file
        // named device_type_log_day, as the two paths below show.
        string strMesDir = Path.Combine(Path.GetTempPath(), strId);
        LogMES.SetMesLogPath(strMesDir);
        LogMES.InitLog("dev1");
        LogMES.LogHit(SystemSet.InterfaceType.start, "mes " + strId);
        LogMES.Flush();
        // The path is built with backslashes, so this check depends on Windows path separators.
        Assert.Contains("] mes " + strId, ReadShared(strMesDir + "\\start\\dev1_start_log_" + strDay + ".log"));
        LogMES.LogHit(SystemSet.InterfaceType.miDataCollectForProcessLotForEach, "lot " + strId);
        LogMES.Flush();
        Assert.Contains("] lot " + strId, ReadShared(strMesDir + "\\miDataCollectForProcessLotForEach\\dev1_miDataCollectForProcessLotForEach_log_" + strDay + ".log"));

        LogMiniCell.GetInstance().WriteLine(Log.Leaver.Hit, "cell " + strId);
        LogMiniCell.GetInstance().Flush();
        Assert.Contains("cell " + strId, ReadShared(Path.Combine(Log.LogDir(), "AutoLine", "AutoLine_" + strDay + ".log")));
    }

    [Fact]
    public void Kafka_RecordSentIsReceived()
    {
        // Next(20000) yields 0 to 19999, so the port falls in 20000 to 39999. A clash with a port
        // already in use would make broker.Start fail.
        int port = 20000 + new Random().Next(20000);
        using (KafkaNet.KafkaBrokerStandIn broker = new KafkaNet.KafkaBrokerStandIn(port))
        {
            broker.Start();
            string strUrl = "127.0.0.1:" + port;
            string strErr;
            Assert.True(KafkaHelper.CheckKafkaUrl(ref strUrl, out strErr), strErr);
            Assert.Equal("http://127.0.0.1:" + port, strUrl);
            string strBad = "127.0.0.1:80";
            Assert.False(KafkaHelper.CheckKafkaUrl(ref strBad, out strErr));

            KafkaHelper kafka = new KafkaHelper(strUrl, true, true);
            List<string> listGot = new List<string>();
            // The delivery thread and the WaitFor condition both touch listGot, so both lock it.
            // Each message is tagged with its topic for the ordered comparison below.
            kafka.TopicMessageEvent += (topic, msgs) => { lock (listGot) listGot.AddRange(msgs.Select(m => topic + ":" + m)); };
            // The subscription is added before sending, and the ordered equality below also
            // requires the two records to arrive in send order.
            kafka.AddTopicToMessage("DevAlarm");
            kafka.AddSendMessage("DevAlarm", new List<string> { "{\"a\":1}", "{\"a\":2}" });
            Assert.True(WaitFor(() => { lock (listGot) return listGot.Count >= 2; }));
            Assert.Equal(new[] { "DevAlarm:{\"a\":1}", "DevAlarm:{\"a\":2}" }, listGot);
            kafka.Dispose();
        }
    }

    [Fact]
    public async System.Threading.Tasks.Task Mqtt_MessageSentIsReceived()
    {
        // Port 0 lets the broker choose its port, which is read back through broker.Port.
        using (MQTTnet.Server.MqttBrokerStandIn broker = new MQTTnet.Server.MqttBrokerStandIn(0))
        {
            broker.Start();
            MQTTHelper sub = new MQTTHelper("127.0.0.1", broker.Port, "sub");
            // The publisher connects with a user name and password and the subscriber without, and
            // both connects must succeed.
            MQTTHelper pub = new MQTTHelper("127.0.0.1", broker.Port, "pub", "user", "pwd");
            List<string> listGot = new List<string>();
            sub.MqttSubscriptionEvent += (s, e) => { lock (listGot) listGot.Add(e.Topic + "=" + e.Message); };
            Assert.True(await sub.CreateMqttClient());
            Assert.True(await pub.CreateMqttClient());
            // "+" is the MQTT single-level wildcard, so "dev/7/status" matches but a topic with an
            // extra level between dev and status would not.
            Assert.True(await sub.AddSubscription("dev/+/status"));
            pub.AddSendMessage("dev/7/status", "running", MqttSendMode.AtLeastOnce, false);
            Assert.True(WaitFor(() => { lock (listGot) return listGot.Count > 0; }));
            Assert.Equal("dev/7/status=running", listGot[0]);
            sub.Dispose();
            pub.Dispose();
        }
    }

    [Fact]
    public void SendMail_DeliversThroughSmtp()
    {
        TcpListener smtp = new TcpListener(IPAddress.Loopback, 0);
        smtp.Start();
        int port = ((IPEndPoint)smtp.LocalEndpoint).Port;
        StringBuilder sbGot = new StringBuilder();
        // Runs a minimal SMTP dialogue on a background thread. It greets with 220, answers EHLO
        // with 250, and on DATA replies 354 and switches to data mode until a line holding only
        // "." ends the message. It answers QUIT with 221 and ends, and replies 250 to every other
        // command such as MAIL FROM or RCPT TO. Every received line, including the message body,
        // is recorded in sbGot.
        Thread t = new Thread(() =>
        {
            using (TcpClient c = smtp.AcceptTcpClient())
            {
                StreamReader r = new StreamReader(c.GetStream());
                StreamWriter w = new StreamWriter(c.GetStream()) { NewLine = "\r\n", AutoFlush = true };
                w.WriteLine("220 localhost");
                string line;
                bool bData = false;
                while ((line = r.ReadLine()) != null)
                {
                    sbGot.AppendLine(line);
                    // In data mode lines are only recorded, not answered, because SMTP sends no
                    // reply until the terminating dot.
                    if (bData) { if (line == ".") { bData = false; w.WriteLine("250 queued"); } continue; }
                    if (line.StartsWith("EHLO")) w.WriteLine("250 localhost");
                    else if (line.StartsWith("DATA")) { bData = true; w.WriteLine("354 go on"); }
                    else if (line.StartsWith("QUIT")) { w.WriteLine("221 bye"); break; }
                    else w.WriteLine("250 ok");
                }
            }
        }) { IsBackground = true };
        t.Start();
        // Recipients are a semicolon-separated list with a trailing separator, and the asserts
        // expect one RCPT TO per address.
        SendMail.Send("127.0.0.1", port, "bts@example.com", "pwd", "a@example.com;b@example.com;", "Alarm", "Channel 3 stopped", null, false);
        // Join succeeds only once the dialogue ends, either by QUIT or by the client closing the
        // connection. IsBackground keeps a stuck listener from holding the process open.
        Assert.True(t.Join(10000));
        smtp.Stop();
        // sbGot is read only after Join has returned, so the listener thread no longer writes to
        // it.
        string strGot = sbGot.ToString();
        Assert.Contains("RCPT TO:<a@example.com>", strGot);
        Assert.Contains("RCPT TO:<b@example.com>", strGot);
        Assert.Contains("Alarm", strGot);
    }

    [Fact]
    public void TcpServerAndClient_ExchangeMessages()
    {
        int port = FreePort();
        // TcpServer.clients is static, so the connection check and Last() below may also see
        // connections from other tests; Last() is taken to be the connection just accepted.
        TcpServer server = new TcpServer(port, 1, true);
        List<byte[]> listSvr = new List<byte[]>();
        List<byte[]> listCli = new List<byte[]>();
        server.ClientAppEvent += msg => { lock (listSvr) listSvr.Add(msg); };
        server.StartListen();
        TcpNega client = new TcpNega("127.0.0.1", port);
        client.ClientAppEvent += msg => { lock (listCli) listCli.Add(msg); };
        client.StartRecv();
        // Both sides must report the connection before the first Send, or the send could run
        // before the client is connected.
        Assert.True(WaitFor(() => client.IsTcpConnect && TcpServer.clients.Count > 0));
        client.Send(Encoding.ASCII.GetBytes("PRESS?"));
        Assert.True(WaitFor(() => { lock (listSvr) return listSvr.Count > 0; }));
        Assert.Equal("PRESS?", Encoding.ASCII.GetString(listSvr[0]));
        server.Send(Encoding.ASCII.GetBytes("-80kPa"), TcpServer.clients.Last());
        Assert.True(WaitFor(() => { lock (listCli) return listCli.Count > 0; }));
        Assert.Equal("-80kPa", Encoding.ASCII.GetString(listCli[0]));
        client.StopRecvThread();
    }

    [Fact]
    public void TcpNega_TwoHandlers_BothGetTheData()
    {
        int port = FreePort();
        TcpListener svr = new TcpListener(IPAddress.Loopback, port);
        svr.Start();
        TcpNega client = new TcpNega("127.0.0.1", port);
        int n1 = 0, n2 = 0;
        // Two handlers on one event are counted with Interlocked because the receive thread raises
        // them. Each must record one delivery of the single 3-byte packet.
        client.ClientAppEvent += msg => Interlocked.Increment(ref n1);
        client.ClientAppEvent += msg => Interlocked.Increment(ref n2);
        client.StartRecv();
        using (TcpClient peer = svr.AcceptTcpClient())
        {
            peer.GetStream().Write(new byte[] { 1, 2, 3 }, 0, 3);
            Assert.True(WaitFor(() => n1 == 1 && n2 == 1));
            client.StopRecvThread();
        }
        svr.Stop();
    }

    [Fact]
    public void TcpServer_HeartbeatIsEchoedAsReceived()
    {
        int port = FreePort();
        // With the third argument true, the 4-byte frame written below must come straight back
        // unchanged in one read. ReceiveTimeout makes Read throw instead of hang if nothing
        // returns.
        new TcpServer(port, 1, true).StartListen();
        using (TcpClient peer = new TcpClient("127.0.0.1", port) { ReceiveTimeout = 5000 })
        {
            peer.GetStream().Write(new byte[] { 170, 85, 255, 1 }, 0, 4);
            byte[] back = new byte[16];
            Assert.Equal(4, peer.GetStream().Read(back, 0, back.Length));
            Assert.Equal(new byte[] { 170, 85, 255, 1 }, back.Take(4).ToArray());
        }
    }

    [Fact]
    public void TcpServer_TextPacketThenClose_DeliveredOnceAndClientDropped()
    {
        int port = FreePort();
        // With the third argument false, the server raises ClientStrAppEvent with text. The
        // "#\r\n" tail of the 9-byte packet is expected to be stripped, leaving "PRESS?".
        TcpServer server = new TcpServer(port, 1, false);
        List<string> got = new List<string>();
        TcpClient svrSide = null;
        server.ClientStrAppEvent += (str, c) => { lock (got) { got.Add(str); svrSide = c; } };
        server.StartListen();
        using (TcpClient peer = new TcpClient("127.0.0.1", port))
        {
            peer.GetStream().Write(Encoding.ASCII.GetBytes("PRESS?#\r\n"), 0, 9);
            Assert.True(WaitFor(() => { lock (got) return got.Count > 0; }));
        }
        // Disposing the peer closes the connection, and the server must drop its side from the
        // static clients list within 3 s. The final assert checks that the close did not raise a
        // second delivery.
        Assert.True(WaitFor(() => { lock (TcpServer.clients) return !TcpServer.clients.Contains(svrSide); }, 3000));
        lock (got) Assert.Equal(new[] { "PRESS?" }, got);
    }

    [Fact]
    public void XlsxStreamWriter_ReportReadsBackWithNpoi()
    {
        string strFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
        XlsxStreamWriter writer = new XlsxStreamWriter(strFile);
        XlsxStreamWriter.UseSheet sheet = writer.OpenSheet("Cycle");
        // The writer's indexer is 1-based (row, column) while NPOI reads 0-based, so [1,2] is read
        // back as GetRow(0).GetCell(1) and [2,2] as GetRow(1).GetCell(1).
        sheet[1, 1].Value = "Cycle";
        sheet[1, 2].Value = "Cap(mAh)";
        sheet[2, 1].ValueNumeric = 1;
        sheet[2, 2].ValueNumeric = 2512.5;
        writer.Save();
        using (FileStream fs = File.OpenRead(strFile))
        {
            XSSFWorkbook book = new XSSFWorkbook(fs);
            NPOI.SS.UserModel.ISheet s = book.GetSheet("Cycle");
            Assert.Equal("Cap(mAh)", s.GetRow(0).GetCell(1).StringCellValue);
            Assert.Equal(2512.5, s.GetRow(1).GetCell(1).NumericCellValue);
        }
    }

    [Fact]
    public void CapSort_GradeRangesAndUnits()
    {
        // "-1.5--0.5" is a range of two negative numbers. It validates for endVolt but not for
        // dchgCap, so the allowed sign depends on the sort type, and a reversed range like "3-2"
        // yields gradRangeErr.
        Assert.Equal(string.Empty, SortRangeItem.IsValidate("-1.5--0.5", new SortCol { SortType = CapSort.type.endVolt }));
        Assert.NotEqual(string.Empty, SortRangeItem.IsValidate("-1.5--0.5", new SortCol { SortType = CapSort.type.dchgCap }));
        Assert.Equal(Common.Resource.Resource.gradRangeErr, SortRangeItem.IsValidate("3-2", new SortCol { SortType = CapSort.type.dchgCap }));
        double dMin, dMax;
        Assert.True(SortRangeItem.TryParse("2.5-3.6", out dMin, out dMax));
        Assert.Equal(new[] { 2.5, 3.6 }, new[] { dMin, dMax });
        // A string with three parts is rejected by TryParse.
        Assert.False(SortRangeItem.TryParse("1-2-3", out dMin, out dMax));
        SystemUnit unit = new SystemUnit();
        // With a default SystemUnit, 2 display units of dchgTime become a base value of 120000, a
        // factor of 60000 per unit. GetDisplayValue maps it back to 2 within 6 decimal places.
        double dBase = SortRangeItem.GetBaseValue(2, CapSort.type.dchgTime, unit);
        Assert.Equal(120000, dBase);
        Assert.Equal(2, SortRangeItem.GetDisplayValue(dBase, CapSort.type.dchgTime, unit), 6);
    }

    [Fact]
    public void ServerBackupTask_SavedLoadsBack()
    {
        string strFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        XmlChlTestBackupInfo info = new XmlChlTestBackupInfo { SvrIP = "127.0.0.1", TestID = 42, StartTime = "2026-12-13 08:00:00" };
        info.Chl.DevID = 7; info.Chl.UnitID = 2; info.Chl.ChlID = 5;
        DownloadChlBase from = new DownloadChlBase { DevID = 3, UnitID = 1, ChlID = 8 };
        // The tuple holds a server IP, the source channel and a uint value, 41. The reload checks
        // that DevID, ChlID and that value survive.
        info.ListMoveFromChl.Add(new Tuple<string, DownloadChlBase, uint>("127.0.0.1", from, 41));
        info.Save(strFile);

        XmlChlTestBackupInfo back = new XmlChlTestBackupInfo();
        Assert.True(back.LoadFile(strFile));
        // Expected values carry exact types (uint, ushort, byte, int) because boxed equality
        // compares the type as well as the value.
        Assert.Equal(new object[] { "127.0.0.1", 42u, "2026-12-13 08:00:00", (ushort)7, (byte)2, 5 }, new object[] { back.SvrIP, back.TestID, back.StartTime, back.Chl.DevID, back.Chl.UnitID, back.Chl.ChlID });
        Assert.Single(back.ListMoveFromChl);
        Assert.Equal(new object[] { (ushort)3, 8, 41u }, new object[] { back.ListMoveFromChl[0].Item2.DevID, back.ListMoveFromChl[0].Item2.ChlID, back.ListMoveFromChl[0].Item3 });

        // Replacing the header text makes LoadFile return false, so the loader checks that marker
        // text and not only the XML shape.
        File.WriteAllText(strFile, File.ReadAllText(strFile).Replace("Server Backup Info File", "Other File"));
        Assert.False(new XmlChlTestBackupInfo().LoadFile(strFile));
    }

    [Fact]
    public void BackupManager_TaskGetsItsTestIdAndSavedSetLoadsBack()
    {
        // A unique SvrIP keeps this test's tasks apart in the static BackupManager state.
        string strIp = "127.0.0.1#" + Guid.NewGuid().ToString("N");
        string strFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".config");
        Channel chl = new Channel { SvrIP = strIp, DevType = DevType.type.BTS8, DevID = 3, UnitID = 1, ChlID = 4 };
        Assert.True(BackupManager.AddTask(new BackupParam(), chl));
        // Adding the same channel twice returns true both times, yet the single match after reload
        // shows that only one task is kept.
        Assert.True(BackupManager.AddTask(new BackupParam(), chl));
        // Without a test ID the lookup returns null. SetTestID attaches 77, after which the lookup
        // that includes the ID finds the task.
        Assert.Null(BackupManager.GetParam(strIp, DevType.type.BTS8, 3, 1, 4));
        Assert.True(BackupManager.SetTestID(strIp, DevType.type.BTS8, 3, 1, 4, 77));
        BackupParam task = BackupManager.GetParam(strIp, DevType.type.BTS8, 3, 1, 4, 77);
        Assert.NotNull(task);

        // The set is saved before DelTask, so the file still holds the task with status Wait,
        // while the last assert shows that deletion removed it from memory.
        BackupManager.SaveBackupSet(strFile);
        BackupSetConfig back = BackupManager.LoadBackupSet(strFile);
        BackupManager.DelTask(task);
        File.Delete(strFile);
        BackupParam got = Assert.Single(back.ListBackup.Where(t => t.SvrIP == strIp));
        Assert.Equal(new object[] { DevType.type.BTS8, 3, 1, 4, 77u, BackupParam.TaskStatus.Wait }, new object[] { got.DeviceType, got.DevID, got.UnitID, got.ChlID, got.TestID, got.TaskStatuss });
        Assert.Null(BackupManager.GetParam(strIp, DevType.type.BTS8, 3, 1, 4, 77));
    }
}
